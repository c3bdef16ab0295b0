using System.Xml;

/// <summary>
/// Reads the small XML documents that the lists and editors save: the names of the children of a
/// node, and the text of a node found by its path.
/// </summary>
public sealed class XmlHelper
{
    /// <summary>
    /// Returns the element names of the children of the node at the path, in document order, or
    /// null when no node is there.
    /// </summary>
    public static string[] GetChildNames(XmlDocument document, string path)
    {
        XmlNode node = document.SelectSingleNode(path);
        if (node == null)
        {
            return null;
        }
        System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
        foreach (XmlNode child in node.ChildNodes)
        {
            if (child.NodeType == XmlNodeType.Element)
            {
                names.Add(child.Name);
            }
        }
        return names.ToArray();
    }

    /// <summary>
    /// Returns the text of the element or attribute at the path, or an empty string when there is
    /// none.
    /// </summary>
    public static string GetValue(XmlDocument document, string path)
    {
        XmlNode node = document.SelectSingleNode(path);
        return node == null ? string.Empty : node.InnerText;
    }
}
