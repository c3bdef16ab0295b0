using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SQLite;

/// @brief Mash de metodos de carácter general.

public sealed class TreeHelpers
{
    public TreeHelpers()
    {
    }

    /// @brief Función que devuelve las rutas de los nodos indicados: "Nodo_01\Subnodo_01.1\Subnodo_01.1.1".

    /// @param[in] pIdElemento : id del nodo en la tabla.

    /// @param[in] pTabla      : nombre de la tabla de datos.

    /// @param[in] pInfoGrupos : flag = true, incluye en la ruta el nombre del grupo asociado al elemento

    public static string BuildPathFromDatabase(int pIdElemento, string pTabla, bool pInfoGrupos)
    {
        string lRuta = string.Empty;
        int lProfundidadAnterior = 0;
        int lProfundidadActual = 0;
        int lGrupo = 0;
        string lNom = string.Empty;

        //  ARRAY DESCRIPCION DE CARPETAS Y ARCHIVOS POR PROYECTO/ENTIDAD         

        LineFile lrEnumerarArbol = new LineFile();
        string lCtenido = string.Empty;

        SQLiteCommand ksqlCommand = new SQLiteCommand();
        ksqlCommand.Connection = DatabaseHelper.ConnectionHolder.Connection;
        // Rows come back in the depth-first order the tree dialogs save, and the loop below
        // rebuilds each path from the level change between one row and the next.
        ksqlCommand.CommandText = @"SELECT * FROM "+ pTabla+ " WHERE [id]=" + pIdElemento + " ORDER BY \"" + StringTable.GetText(-399808969) + "\" ASC";

        SQLiteDataReader drd;
        drd = ksqlCommand.ExecuteReader();

        if (drd.HasRows)
        {
            while (drd.Read())
            {
                // A null column keeps the value read from the previous row, because these
                // variables are only assigned when the column has a value.
                if (drd["id_grupo"] != DBNull.Value)
                {
                    lGrupo = Convert.ToInt32(drd["id_grupo"]);
                }

                if (drd["Descripcion"] != DBNull.Value)
                {
                    lNom = drd["Descripcion"].ToString();
                }

                if (drd["nivel"] != DBNull.Value)
                {
                    lProfundidadActual = Convert.ToInt32(drd["nivel"]);
                }

                // Level 0 starts a new root, so the path built so far is thrown away and the name
                // stands alone.
                if (lProfundidadActual == 0)
                {
                    lCtenido = lNom;
                    // When pInfoGrupos is true, each entry ends in "<-" followed by the group id,
                    // for example "A\B<-3". GetIdFromDatabase passes true.
                    lrEnumerarArbol.fis.Add(lCtenido + (pInfoGrupos ? "<-" + lGrupo.ToString() : string.Empty));

                }
                else
                {
                    // Same level as the previous row means a sibling: drop the last segment and
                    // add this name. For example, "A\B" followed by C at the same level gives
                    // "A\C".
                    if (lProfundidadActual == lProfundidadAnterior)
                    {
                        lCtenido = lCtenido = TrimPathLevels(lCtenido, 1);
                        if (lCtenido != string.Empty)
                        {
                            lCtenido = lCtenido + @"\";
                        }
                        lCtenido = lCtenido + lNom;
                        lrEnumerarArbol.fis.Add(lCtenido + (pInfoGrupos ? "<-" + lGrupo.ToString() : string.Empty));
                    }
                    else if (lProfundidadActual > lProfundidadAnterior)
                    {
                        if (lCtenido != string.Empty)
                        {
                            lCtenido = lCtenido + @"\";
                        }
                        lCtenido = lCtenido + lNom;
                        lrEnumerarArbol.fis.Add(lCtenido + (pInfoGrupos ? "<-" + lGrupo.ToString() : string.Empty));                        
                    }
                    else if (lProfundidadActual < lProfundidadAnterior)
                    {
                        // Moving up: one segment is dropped for each level from the previous depth
                        // down to the current one, including the current one, so the new name
                        // replaces the sibling at that depth. With levels 0 A, 1 B, 2 C, 1 D the
                        // paths are A, A\B, A\B\C, A\D: two segments are dropped from A\B\C, then
                        // D is added.
                        while(lProfundidadActual <= lProfundidadAnterior) //saltamos hacia atrás en la profundidad.
                        {
                            lCtenido = lCtenido = TrimPathLevels(lCtenido, 1);
                            lProfundidadAnterior--;
                        }

                        if (lCtenido != string.Empty)
                        {
                            lCtenido = lCtenido + @"\";
                        }
                        lCtenido = lCtenido + lNom;
                        lrEnumerarArbol.fis.Add(lCtenido + (pInfoGrupos ? "<-" + lGrupo.ToString() : string.Empty));                        
                    }
                }

                // This must run after the level comparison above, because the next row is compared
                // against this row's level.
                lProfundidadAnterior = lProfundidadActual;
            }
        }
                
        lRuta = lrEnumerarArbol.ToString();
        lrEnumerarArbol.Dispose();

        drd.Close();
        ksqlCommand.Dispose();

        return (lRuta);
    }

    /// @param[in] pRuta   : ruta del documento: Nodo_01\Subnodo_01.1\Subnodo_01.1.1.

    /// @param[in] pNodos  : número de nodos que se quitan por la derecha de la ruta.

    /// @return            : la ruta sin los últimos pNodos nodos, separados por '\'.

    public static string TrimPathLevels(string pRuta, int pNodos)
    {
        string lNodosReturn = string.Empty;
        string lRuta = pRuta;
        string[] lNodos;

        int loop1,ltope;

        // Splits on '\' and rebuilds from the first Length - pNodos segments. "A\B\C" with pNodos
        // 1 gives "A\B". With pNodos at or above the segment count the result is empty. With
        // pNodos 0 the whole path comes back. An empty pRuta splits into one empty segment, so
        // pNodos 1 gives empty.
        lNodos = lRuta.Split('\\');
        ltope = lNodos.Length - pNodos;
        if (ltope > 0)
        {
            for (loop1 = 0; loop1 <= ltope - 1; loop1++)
            {
                // The separator is added only between segments, so the result never starts or ends
                // with '\'.
                lNodosReturn = lNodosReturn + (lNodosReturn != string.Empty ? @"\" : string.Empty) + lNodos[loop1];
            }
        }
        return lNodosReturn;
    }

    /// @brief Función que obtiene el id de la carpeta o archivo (según tabla path), asociado a un determinado nombre.

    /// @param[in] idUsuario   : id del usuario actual

    /// @param[in] pIdTabla    : id de la tabla en datos.

    /// @param[in] pNomElemento: nombre de la carpeta o archivo

    /// @return                return (-1 error no encontrado)/(>0 correcto)       

    public static int GetIdFromDatabase(int idUsuario, string pIdTabla, string pNomElemento)
    {
        int lReturn = -1;
        
        LineFile lDatosArbol = new LineFile();        
        lDatosArbol.SetText(BuildPathFromDatabase(idUsuario, pIdTabla, true));
        string lDato = lDatosArbol.GetValueOrEmpty(pNomElemento);

        // -1 is returned whenever the looked-up text is not an integer, including when the name is
        // not found.
        if (StringHelper.IsInteger(lDato))
        {
            lReturn = Convert.ToInt32(lDato);
        }
        lDatosArbol.Dispose();
        
        return lReturn;
    }

    /// @brief Función que devuelve un determinado nodo de un arbol  nodo1\nodo2\.... \nodoN, para idTabla,idElemento.       

    /// @param[in] pIdElemento  : id del entorno previo

    /// @param[in] pTabla       : nombre de la tabla de datos.

    /// @param[in] pNodo        : node del arbol que se quiere devolver pNodo(0...n)       

    public static string GetAncestorPath(int pIdElemento, string pTabla, int pNodo)
    {
        string lReturn = string.Empty;
        int lPfundidadActual = 0;

        // A pNodo of -1 skips the query and returns an empty string.
        if (pNodo != -1)
        {
            DatabaseHelper.TableSession qls = new DatabaseHelper.TableSession();

            qls.Statements.fis.Add(@" SELECT * FROM "+ pTabla+ " WHERE [id]=" + pIdElemento + " ORDER BY \"" + StringTable.GetText(-399808969) + "\" ASC");

            qls.Open();
            qls.Locate(pNodo);

            lReturn = qls.GetValue("Descripcion").ToString();

            lPfundidadActual = Convert.ToInt32(qls.GetValue("nivel"));

            if (lPfundidadActual > 0)
            {
                // Walks back row by row until it reaches a level 0 row. Only a row with a smaller
                // level than the last one kept is added to the front, so the result is the chain
                // of ancestors from the root down to the chosen row.
                while (Convert.ToInt32(qls.GetValue("nivel")) != 0)
                {
                    qls.MovePrevious();
                    if (Convert.ToInt32(qls.GetValue("nivel")) < lPfundidadActual)
                    {
                        lReturn = qls.GetValue("Descripcion").ToString() + @"\" + lReturn;
                        lPfundidadActual = Convert.ToInt32(qls.GetValue("nivel"));
                    }
                }
            }

            qls.Close();
            qls.Dispose();
        }

        return (lReturn);
    }
    
    /// @param[in]  pNodo         : nodo a partir del que se organiza el arbol

    /// @param[in]  pRuta         : ruta que se busca en pNodo

    /// @param[out] pTreeNodeRet  : nodo Trenode en el que se halló pRuta

    /// @return                   : No devuelve nada, lo devuelve por referencia en pTreeNodeRet                 

    public static TreeNode FindNodeByFullPathRecursive(TreeNode pNodo,string pRuta, ref TreeNode pTreeNodeRet)
    {
        /// evitar el peligro de move last para los nodos que no la
        /// tienen, por ello estructuro la búsqueda de la ruta entre padre e hijos.

        TreeNode lReturn = null;

        // Search is depth first in order. The break stops only this level's loop: recursive calls
        // that run before a match is seen keep scanning, and a later match overwrites
        // pTreeNodeRet, so the last match in traversal order can win.
        foreach (TreeNode lNode in pNodo.Nodes)
        {
            if (lNode.FullPath == pRuta)
            {
                pTreeNodeRet = lNode;
                break;
            }

            if (lNode.Nodes != null)
            {
                FindNodeByFullPathRecursive(lNode, pRuta, ref pTreeNodeRet);
            }
        }
        return lReturn;
    }

    /// @param[in] pTree          : nodo a partir del que se organiza el arbol
    /// @param[in] pRuta          : ruta que se busca en pNodo

    /// @return                   : Devuelve el nodo Treenode en el que se halló pRuta ó null
    public static TreeNode FindNodeByFullPath(TreeView pTree,string pRuta)
    {
        /// evitar el peligro de move last para los nodos que no la
        /// tienen, por ello estructuro la búsqueda de la ruta entre padre e hijos.
        TreeNode pTreeNodeRet = null;

        // FullPath joins Text values with the TreeView PathSeparator, which is "\" by default, so
        // pRuta must use the same separator and node texts.
        for (int i = 0; i <= pTree.Nodes.Count - 1; i++)
        {
            if (pTree.Nodes[i].FullPath == pRuta)
            {
                pTreeNodeRet = pTree.Nodes[i];
                break;
            }
            else
            {
                if (pTree.Nodes[i].Nodes.Count > 0)
                {
                    FindNodeByFullPathRecursive(pTree.Nodes[i], pRuta, ref pTreeNodeRet);
                }
            }
        }
        return pTreeNodeRet;
    }
    
    /// @param[in] pNodo          : nodo a partir del que se organiza el arbol

    /// @param[in] pRuta          : ruta que se busca en pNode
    
    /// @param[in] pTag           : tag que se busca en pNode
    
    /// @param[in] pNavegaHijos   : true,recorre los hijos del nodo :false no recorre hijos solo padre         
    
    /// @return                   : Devuelve un node Treenode ó null             
    public static TreeNode FindNodeByNameAndTag(TreeNode pNodo, string pRuta, string pTag, bool pNavegaHijos)
    {
        TreeNode pTreeNode = null;

        SearchNodesByNameAndTag(pNodo, pRuta, pTag, ref pTreeNode, pNavegaHijos);

        return pTreeNode;
    }
    
    /// @param[in] pNodo          : nodo a partir del que se organiza el arbol

    /// @param[in] pRuta          : ruta que se busca en pNode

    /// @param[in] pNavegaHijos   : true,recorre los hijos del nodo :false no recorre hijos solo padre         

    /// @return                   : Devuelve un node Treenode ó null             
    public static TreeNode FindNodeByName(TreeNode pNodo, string pRuta, bool pNavegaHijos)
    {
        /// evitar el peligro de move last para los nodos que no la

        /// tienen, por ello estructuro la búsqueda de la ruta entre padre e hijos.

        TreeNode pTreeNode = null;

        SearchNodesByNameAndTag(pNodo, pRuta, string.Empty, ref pTreeNode, pNavegaHijos);

        return pTreeNode;
    }
    

    /// @param[in] pNodo          : nodo a partir del que se organiza el arbol

    /// @param[in] pRuta          : ruta que se busca en pNode

    /// @param[out] pTreeNodeRet  : nodo Trenode en el que se halló pRuta
    /// el metodo devuelve un parámetro por referencia.
    public static void FindFirstNodeByName(TreeNode pNodo, string pRuta, ref TreeNode pTreeNodeRet)
    {
        SearchNodesByNameAndTag(pNodo, pRuta, string.Empty, ref pTreeNodeRet, true);
    }
    
    /// @param[in] pNodo         : nodo a partir del que se organiza el arbol

    /// @param[in] pNodoPathRuta : ruta que se busca en pNode

    /// @param[in] pNodoTag      : tag que se busca en pNode

    /// @param[out] pTreeNodeRet : nodo Trenode en el que se halló pRuta
    public static void SearchNodesByNameAndTag(TreeNode pNodo, string pRuta, string pTag, ref TreeNode pTreeNodeRet, bool pNavegaHijos)
    {
        string lTagBucle;

        // A node is tested before its children, so the first match in pre-order wins. The check at
        // the top of the loop and the null check before recursing stop all remaining work once a
        // match is set.
        foreach (TreeNode lNodo in pNodo.Nodes)
        {
            if (pTreeNodeRet != null)
            {
                break;
            }

            // Tag is compared through ToString(), so a non-string tag matches by its text form.
            lTagBucle = lNodo.Tag != null ? lNodo.Tag.ToString() : string.Empty;

            if (lNodo.Name == pRuta)
            {
                // An empty pTag matches any tag, including a null Tag, which is read as an empty
                // string. FindNodeByName and FindFirstNodeByName rely on this to search by Name
                // alone.
                if (pTag == string.Empty || pTag == lTagBucle)
                {
                    pTreeNodeRet = lNodo;
                }
            }

            if (pNavegaHijos && lNodo.Nodes != null && pTreeNodeRet == null)
            {
                SearchNodesByNameAndTag(lNodo, pRuta, pTag, ref pTreeNodeRet, pNavegaHijos);
            }
        }
    }

    /// @param[in] pNodo       : nodo a partir del que se organiza el arbo

    /// @param[in] pRuta       : ruta que se busca en pNode

    /// @param[in] pRecorreHij : recorre los hijos del nodo
    public static TreeNode FindNodeByNameInView(TreeView pNodo, string pRuta, bool pRecorreHij)
    {
        /// evitar el peligro de move last para los nodos que no la

        /// tienen, por ello estructuro la búsqueda de la ruta entre padre e hijos.

        TreeNode pTreeNodeRet=null;

        // Root nodes are tested here by Name. Children are searched only when pRecorreHij is true
        // and the root has children.
        for (int i = 0; i <= pNodo.Nodes.Count - 1; i++)
        {
            if (pNodo.Nodes[i].Name == pRuta)
            {
                pTreeNodeRet = pNodo.Nodes[i];
                break;
            }
            else
            {
                if (pNodo.Nodes[i].Nodes.Count > 0 && pRecorreHij)
                {
                    SearchNodesByNameAndTag(pNodo.Nodes[i], pRuta, string.Empty, ref pTreeNodeRet, pRecorreHij);
                    if (pTreeNodeRet != null)
                    {
                        break;
                    }
                }
            }
        }
        return pTreeNodeRet;
    }

    /// @param[in] pNodo      : nodo a partir del que se organiza el arbol

    /// @param[in] pNavegaNHj : Recorre hijos del nodo! true, false ni recorre los hijos del nodo

    /// @param[in] pNodeText  : Texto del nodo que se busca en pNode

    /// @return               : devuelve un nodo               
    public static TreeNode FindNodeByTag(TreeNode pNodo, string pNodeText, bool pNavegaNHj)
    {
        TreeNode pTreeNodeRet = null;
        SearchNodesByTag(pNodo, pNodeText, ref pTreeNodeRet, true);
        return pTreeNodeRet;
    }
    
    /// @param[in]  pNodo      : nodo a partir del que se organiza el arbol

    /// @param[in]  pNodeText  : ruta que se busca en pNode

    /// @param[out] pTreeNodeRet : nodo Trenode en el que se halló pRuta
    /// el metodo devuelve un parámetro por referencia.
    public static void FindFirstNodeByTag(TreeNode pNodo, string pNodeText, ref TreeNode pTreeNodeRet)
    {
        SearchNodesByTag(pNodo, pNodeText, ref pTreeNodeRet, true);
    }


    /// @param[in] pNodo        : nodo a partir del que se organiza el arbol

    /// @param[in] pNodeText    : ruta que se busca en pNode

    /// @param[in] pTreNodeRet  : nodo Trenode en el que se halló pRuta
    
    /// @param[in] pRecorreHij  : recorrer hijos del nodo true,false
    public static void SearchNodesByTag(TreeNode pNodo, string pNodeText, ref TreeNode pTreNodeRet, bool pRecorreHij)
    {
        foreach (TreeNode lNodo in pNodo.Nodes)
        {
            if (pTreNodeRet != null)
            {
                break;
            }

            // A node with a null Tag never matches, but its children are still searched.
            if (lNodo.Tag != null && lNodo.Tag.ToString() == pNodeText)
            {
                pTreNodeRet = lNodo;
            }

            if (pRecorreHij && lNodo.Nodes != null && pTreNodeRet == null)
            {
                SearchNodesByTag(lNodo, pNodeText, ref pTreNodeRet, pRecorreHij);
            }
        }
    }
    

    /// @param[in] pNodo       : nodo a partir del que se organiza el arbol

    /// @param[in] pNodeText   : ruta que se busca en pNode

    /// @param[in] pRecorreHij : recorrer hijos true|A false
    public static TreeNode FindNodeByTagInView(TreeView pNodo, string pNodeText, bool pRecorreHij)
    {
        /// evitar el peligro de move last para los nodos que no la

        /// tienen, por ello estructuro la búsqueda de la ruta entre padre e hijos.

        TreeNode pTreeNodeRet = null;

        for (int i = 0; i <= pNodo.Nodes.Count - 1; i++)
        {
            // A root with a null Tag is skipped along with its whole subtree.
            if (pNodo.Nodes[i].Tag != null)
            {
                if (pNodo.Nodes[i].Tag.ToString() == pNodeText)
                {
                    pTreeNodeRet = pNodo.Nodes[i];
                    break;
                }
                else
                {
                    if (pNodo.Nodes[i].Nodes.Count > 0 && pRecorreHij)
                    {
                        SearchNodesByTag(pNodo.Nodes[i], pNodeText, ref pTreeNodeRet, pRecorreHij);
                        if (pTreeNodeRet != null)
                        {
                            break;
                        }
                    }
                }
            }
        }
        return pTreeNodeRet;
    }

    /// @param[in] pNodo       : nodo a partir del que se organiza el arbol

    /// @param[in] pNodeText   : ruta que se busca en pNode
    public static TreeNode FindNodeByTagAndName(TreeNode pNodo, string pNodeText, string pTag, bool pRecorrerHij)
    {
        TreeNode pTreeNodeRet = null;
        SearchNodesByTagAndName(pNodo, pNodeText, pTag, ref pTreeNodeRet, true);
        return pTreeNodeRet;
    }

    /// @param[in] pNodo       :nodo a partir del que se organiza el arbol

    /// @param[in] pNodeText   :ruta que se busca en pNode

    /// @param[out] pTreeNodeRet     : nodo Trenode en el que se halló pRuta
    /// el metodo devuelve un parámetro por referencia.
    public static void FindFirstNodeByTagAndName(TreeNode pNodo, string pNodeText,string pTag,ref TreeNode pTreeNodeRet)
    {
        SearchNodesByTagAndName(pNodo, pNodeText, pTag, ref pTreeNodeRet, true);
    }


    /// @param[in] pNodo        : nodo a partir del que se organiza el arbol                 

    /// @param[in] pNodeText    : ruta que se busca en pNode

    /// @param[in] pTag         : tag que se busca en pNode
    
    /// @param[in] pRecorreHij  : recorrer hijos nodo true|false     
    
    /// @return                 : devuelve un nodo         
    public static void SearchNodesByTagAndName(TreeNode pNodo, string pNodeText,string pTag, ref TreeNode pTreNodeRet,bool pRecorreHij)
    {
        foreach (TreeNode lNodo in pNodo.Nodes)
        {
            if (pTreNodeRet!=null)
            {
                break;
            }

            if (lNodo.Tag != null && lNodo.Tag.ToString() == pTag && lNodo.Name==pNodeText)
            {
                pTreNodeRet = lNodo;
            }

            if (pRecorreHij && lNodo.Nodes != null && pTreNodeRet==null)
            {
                SearchNodesByTagAndName(lNodo, pNodeText,pTag,ref pTreNodeRet,pRecorreHij);
            }
        }
    }

    /// @param[in] pNodo       : nodo a partir del que se organiza el arbol

    /// @param[in] pNodeText   : ruta que se busca en pNode

    /// @param[in] pRecorreHij : recorrer hijos true|false.
    public static TreeNode FindNodeByTagAndNameInView(TreeView pNodo, string pNodeText, string pTag, bool pRecorreHij)
    {
        /// evitar el peligro de move last para los nodos que no la

        /// tienen, por ello estructuro la búsqueda de la ruta entre padre e hijos.

        TreeNode lReturn = null;

        for (int i = 0; i <= pNodo.Nodes.Count - 1; i++)
        {
            // As in FindNodeByTagInView, a root with a null Tag is skipped together with
            // everything under it. A match needs both Tag and Name to be equal.
            if (pNodo.Nodes[i].Tag != null)
            {
                if (pNodo.Nodes[i].Tag.ToString() == pTag && pNodo.Nodes[i].Name== pNodeText)
                {
                    lReturn = pNodo.Nodes[i];
                    break;
                }
                else
                {
                    if (pNodo.Nodes[i].Nodes.Count > 0 && pRecorreHij)
                    {
                        SearchNodesByTagAndName(pNodo.Nodes[i], pNodeText, pTag, ref lReturn, pRecorreHij);
                        if (lReturn != null)
                        {
                            break;
                        }
                    }
                }
            }
        }
        return lReturn;
    }
    
    /// @param[in] pNodo            : nodo a partir del que se organiza el arbol

    /// @param[in] pRutaQBusco      : ruta que buscamos

    /// @param[in] pRecorrerHijos   : recorrido!

    public static bool ContainsNode(TreeNode pNodo, TreeNode pRutaQBusco, bool pRecorrerHijos)
    {
        bool nReturn = false;

        foreach (TreeNode lNodo in pNodo.Nodes)
        {
            if (nReturn)
            {
                break;
            }

            // Only nodes with a non-null Tag can match. The comparison is by reference, not by
            // text or path.
            if (lNodo.Tag != null)
            {
                if (lNodo == pRutaQBusco)
                {
                    nReturn = true;
                }
            }

            if (pRecorrerHijos && lNodo.Nodes != null && !nReturn)
            {
                nReturn = ContainsNode(lNodo, pRutaQBusco,pRecorrerHijos);
            }
        }
        return nReturn;
    }

    /// @param[in] pNodo   : nodo a partir del que se organiza el arbol

    /// @param[in] pNiveles: niveles de profundidad del arbol, num. niveles

    /// @param[in] pCarpetas : numero totales de carpetas

    public static TreeNode MeasureDepthIncreases(TreeNode pNodo, ref int pCarpetas, ref int pNiveles)
    {
        TreeNode lReturn = null;

        foreach (TreeNode lNodo in pNodo.Nodes)
        {
            // pNiveles holds the deepest level seen so far, and pCarpetas counts how many times
            // that depth grows. The caller sets both starting values. Starting from 0 and 0 on a
            // chain root, child at level 1, grandchild at level 2 gives pCarpetas 2 and pNiveles
            // 2. Wider branches at a depth already reached add nothing.
            if (lNodo.Level > pNiveles)
            {
                pCarpetas = pCarpetas + 1;
                pNiveles = lNodo.Level;
            }

            if (lNodo.Nodes != null)
            {
                MeasureDepthIncreases(lNodo, ref pCarpetas, ref pNiveles);
            }
        }
        return lReturn;
    }

    /// @brief Función que borra las carpetas (nodos-hijos) del nodo actual.

    /// @param[in] pTreeNode  : nodo actual         

    public static void RemoveParentNodes(TreeNode pTreeNode)
    {
        // Iterates from the end so that removing a node does not shift the indices still to be
        // visited. TreeNode.Nodes is never null, so every direct child is removed.
        for (int i = pTreeNode.Nodes.Count - 1; i >= 0; i--)
        {
            TreeNode lTreeNode = pTreeNode.Nodes[i];
            if (lTreeNode.Nodes != null)
            {
                lTreeNode.Remove();
            }
        }
    }


    /// @brief Función devuelve el nodo padre de cualquier nodo

    /// @param[in] pTreeNode  : nodo actual

    /// @return	Devuelve el nodo padre principal de cualquier nodo

    public static TreeNode GetRootNode(TreeNode pTreeNode)
    {		
        TreeNode lTreeNode=pTreeNode;

        // Level 0 is a root of the TreeView, so the loop stops there. Each step up lowers Level by
        // one.
        while (lTreeNode.Level > 0)
        {
            lTreeNode= lTreeNode.Parent;
        }

        return lTreeNode;
    }

    public static TreeNode AddNodeWithImage(TreeNodeCollection pTreeNode, string rNameNodo, string rTextoNodo, string pTag, ImageList pImageList, Image pImagen) {
        // The image is appended on every call, even when it is already in the list, so Count - 1
        // is the index of the image just added. That index is used for both the normal and the
        // selected image.
        pImageList.Images.Add(pImagen);
        TreeNode lTreeNode= pTreeNode.Add(rNameNodo, rTextoNodo, pImageList.Images.Count - 1, pImageList.Images.Count - 1);

        // Tag is set to the string passed in. The tag searches compare Tag.ToString() against it.
        lTreeNode.Tag = pTag;
        return lTreeNode;
    }
}
