// Stand-in for WinRT's Windows.Data.Xml.Dom (not served for net48): the members that Toast.cs
// calls, handed on to System.Xml.
namespace Windows.Data.Xml.Dom
{
    public class XmlNode
    {
        internal XmlNode(System.Xml.XmlNode node)
        {
            Node = node;
        }

        internal System.Xml.XmlNode Node { get; private set; }

        public XmlNode AppendChild(XmlNode newChild)
        {
            return new XmlNode(Node.AppendChild(newChild.Node));
        }

        public XmlNode SelectSingleNode(string xpath)
        {
            System.Xml.XmlNode found = Node.SelectSingleNode(xpath);
            return found == null ? null : new XmlNode(found);
        }

        public string GetXml()
        {
            return Node.OuterXml;
        }
    }

    public class XmlDocument : XmlNode
    {
        public XmlDocument() : base(new System.Xml.XmlDocument())
        {
        }

        public void LoadXml(string xml)
        {
            ((System.Xml.XmlDocument)Node).LoadXml(xml);
        }

        /// <summary>
        /// Returns a plain XmlNode in this stub, whereas WinRT's CreateTextNode returns an XmlText.
        /// </summary>
        public XmlNode CreateTextNode(string data)
        {
            return new XmlNode(((System.Xml.XmlDocument)Node).CreateTextNode(data));
        }
    }
}
