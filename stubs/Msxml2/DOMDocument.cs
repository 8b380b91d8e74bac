// Stand-in for the MSXML DOM document (a COM component of Windows), which SkylineGlobeShell
// creates late-bound by its ProgId. Mono's CreateObject finds this class by the same ProgId in
// the program's folder. Only the members the shell calls; System.Xml does the work.
namespace Msxml2 {
    using System;
    using System.Runtime.InteropServices;
    using System.Xml;

    [ComVisible(true), ProgId("Msxml2.DOMDocument")]
    public class DOMDocument {
        readonly XmlDocument document = new XmlDocument();

        public bool async { get; set; } = true;

        public bool resolveExternals { get; set; }

        /// <summary>Loads the file; false when it is missing or not well-formed XML.</summary>
        public bool Load(object source) {
            try {
                document.XmlResolver = resolveExternals ? new XmlUrlResolver() : null;
                document.Load(Convert.ToString(source));
                return true;
            }
            catch (Exception ex) when (ex is XmlException || ex is System.IO.IOException || ex is UnauthorizedAccessException || ex is ArgumentException) {
                document.RemoveAll();
                return false;
            }
        }

        public DOMNode selectSingleNode(string queryString) => DOMNode.Wrap(document.SelectSingleNode(queryString));
    }

    public class DOMNode {
        readonly XmlNode node;

        DOMNode(XmlNode node) { this.node = node; }

        internal static DOMNode Wrap(XmlNode node) => node == null ? null : new DOMNode(node);

        public string Text => node.InnerText;

        public DOMNamedNodeMap Attributes => node.Attributes == null ? null : new DOMNamedNodeMap(node.Attributes);
    }

    public class DOMNamedNodeMap {
        readonly XmlAttributeCollection attributes;

        internal DOMNamedNodeMap(XmlAttributeCollection attributes) { this.attributes = attributes; }

        public DOMNode getNamedItem(string name) => DOMNode.Wrap(attributes.GetNamedItem(name));
    }
}
