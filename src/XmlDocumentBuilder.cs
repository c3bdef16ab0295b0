using System;
using System.Xml;
public sealed class XmlDocumentBuilder : IDisposable
{
    private XmlDocument _xmlDoc = new XmlDocument();
    private XmlElement _xmlRoot;
    private bool _disposed = false;

    /// <summary>
    /// Initializes a new instance of the XmlDocumentBuilder class.
    /// </summary>
    public XmlDocumentBuilder()
    {
        XmlDeclaration xmldecl;
        // The declaration is created first so the saved text starts with it.
        xmldecl = _xmlDoc.CreateXmlDeclaration(StringTable.GetText(-399938912), StringTable.GetText(-399938886), null);
        // DocumentElement is still null here, so InsertBefore appends the declaration as the first
        // child.
        _xmlDoc.InsertBefore(xmldecl, _xmlDoc.DocumentElement);
        _xmlRoot = _xmlDoc.CreateElement(StringTable.GetText(-399938930));
        // The root must follow the declaration; placed before it, the document would be invalid.
        _xmlDoc.InsertAfter(_xmlRoot, xmldecl);
    }

    /// <summary>
    /// Adds a named section under the root node.
    /// </summary>
    /// <param name="nodeNameToCompare">The <see cref="string"/> representing the section name.</param>
    public void AddSection(string nodeNameToCompare)
    {
        XmlElement xmlNode = _xmlDoc.CreateElement(StringTable.GetText(-399938916));
        xmlNode.SetAttribute(StringTable.GetText(-399829365), nodeNameToCompare.ToLower());
        _xmlRoot.AppendChild(xmlNode);
    }

    /// <summary>
    /// Creates a named child node under a section.
    /// </summary>
    /// <param name="parentNameToSearch">The <see cref="string"/> representing the section name.</param>
    /// <param name="nodeName">The <see cref="string"/> representing the element name of the new node.</param>
    /// <param name="childnodeName">The <see cref="string"/> representing the name of the new node.</param>
    /// <param name="value">The value to put in the new node.</param>
    public void AddItem(string parentNameToSearch, string nodeName, string childnodeName, string value)
    {
        // Section names are stored in lower case, so the lookup lowercases too; callers may pass
        // any casing. If several sections share a name, only the first match receives the item.
        XmlNode xmlNode = _xmlDoc.DocumentElement.SelectSingleNode(StringTable.GetText(-399829336) + parentNameToSearch.ToLower() + StringTable.GetText(-399829403));
        // When no section matches, the item is dropped without any error.
        if (xmlNode != null)
        {
            // The element name must be a valid XML name, or CreateElement throws.
            XmlElement xmlNodeChild = _xmlDoc.CreateElement(nodeName);
            // This attribute value keeps its casing, so AddNode and AddEntry must pass it exactly
            // as given here.
            xmlNodeChild.SetAttribute(StringTable.GetText(-399829365), childnodeName);
            xmlNode.AppendChild(xmlNodeChild).AppendChild(_xmlDoc.CreateTextNode(value));

        }
    }

    /// <summary>
    /// Creates a child node under a named node of a section.
    /// </summary>
    /// <param name="parentNameToSearch">The <see cref="string"/> representing the section name.</param>
    /// <param name="fnodename">The <see cref="string"/> representing the name of the node to search.</param>
    /// <param name="childnodeName">The <see cref="string"/> representing the name of the new node.</param>
    /// <param name="value">The value to put in the new node.</param>
    public void AddNode(string parentNameToSearch, string fnodename, string childnodeName, string value)
    {
        // Unlike the section name, the node name is not lowercased and must match exactly.
        XmlNode xmlNode = _xmlDoc.DocumentElement.SelectSingleNode(StringTable.GetText(-399829336) + parentNameToSearch.ToLower() + StringTable.GetText(-399938925) + fnodename + StringTable.GetText(-399829403));
        // A missing section or node silently adds nothing.
        if (xmlNode != null)
        {
            
            xmlNode.AppendChild(_xmlDoc.CreateElement(childnodeName)).AppendChild(_xmlDoc.CreateTextNode(value));
        }

    }

    /// <summary>
    /// Creates a child node under another named node of a section.
    /// </summary>
    /// <param name="parentNameToSearch">The <see cref="string"/> representing the section name.</param>
    /// <param name="dnodename">The <see cref="string"/> representing the name of the node to search.</param>
    /// <param name="childnodeName">The <see cref="string"/> representing the name of the new node.</param>
    /// <param name="value">The value to put in the new node.</param>
    public void AddEntry(string parentNameToSearch, string dnodename, string childnodeName, string value)
    {
        // Same lookup as AddNode but with a different path segment, so entries target another kind
        // of named node.
        XmlNode xmlNode = _xmlDoc.DocumentElement.SelectSingleNode(StringTable.GetText(-399829336) + parentNameToSearch.ToLower() + StringTable.GetText(-399938950) + dnodename + StringTable.GetText(-399829403));

        // A missing section or node silently adds nothing.
        if (xmlNode != null)
        {

            xmlNode.AppendChild(_xmlDoc.CreateElement(childnodeName)).AppendChild(_xmlDoc.CreateTextNode(value));
        }

    }

    /// <summary>
    /// Cast the XML document to string.
    /// </summary>
    /// <returns>The XML document to string.</returns>
    public string ToXml()
    {
        // The result includes the declaration and is unindented.
        return _xmlDoc.OuterXml;
    }

    /// <summary>
    /// Save the XML document to the path given.
    /// </summary>
    /// <param name="path">The path to save to.</param>
    public void Save(string path)
    {
        // An existing file at the path is overwritten.
        _xmlDoc.Save(path);
    }

    /// <summary>
    /// Finalizes an instance of the XmlDocumentBuilder class.
    /// </summary>
    ~XmlDocumentBuilder()
    {
        Release(false);
    } 

    /// <summary>
    /// Disposes of the <see cref="XmlDocumentBuilder"/> class.
    /// </summary>
    public void Dispose()
    {
        Release(true);
    }

    /// <summary>
    /// Disposes the specified disposing.
    /// </summary>
    /// <param name="disposing">Contains a <see cref="bool"/> which represents the disposal status</param>
    protected void Release(bool disposing)
    {
        // Repeated calls are harmless; only the first call does anything.
        if (!_disposed)
        {
            if (disposing)
            {
                // Nothing remains for the finalizer after an explicit dispose, so it is skipped.
                GC.SuppressFinalize(this);
            }
            _disposed = true;
        }
    }
}
