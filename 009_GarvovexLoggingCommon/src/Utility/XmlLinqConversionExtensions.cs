/*
 * Extension helpers that move XML between the LINQ to XML and XmlDocument models, by
 * round-tripping through text or an XPath reader, and that pretty-print an XML string.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace Garvovex.Logging.Common.Utility
{
    internal static class XmlLinqConversionExtensions
    {
        /// <summary>
        /// Serializes the element to text and parses it into a new XmlDocument, so the returned
        /// element belongs to that new document.
        /// </summary>
        public static XmlElement ToXmlElement(this XElement xelement)
        {
            if (xelement == null)
            {
                throw new ArgumentNullException("xelement");
            }
            var xdocument = new XmlDocument();
            xdocument.LoadXml(xelement.ToString());
            return xdocument.DocumentElement;
        }

        public static XDocument ToXDocument(this XNode xelement)
        {
            // Reads the node's subtree through an XPath navigator, so the result is a separate
            // XDocument rooted at that node.
            return XDocument.Load(xelement.CreateNavigator().ReadSubtree());
        }

        /// <summary>
        /// Returns tab-indented UTF-8 text with platform newlines. Input that fails to parse or
        /// write comes back unchanged, while null throws.
        /// </summary>
        public static string FormatXml(this string unformattedXml, bool omitXmlHeader)
        {
            if (unformattedXml == null)
            {
                throw new ArgumentNullException("unformattedXml");
            }

            try
            {
                var xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(unformattedXml);

                var settings = new XmlWriterSettings
                {
                    Indent = true,
                    IndentChars = "\t",
                    NewLineChars = Environment.NewLine,
                    NewLineHandling = NewLineHandling.Replace,
                    OmitXmlDeclaration = omitXmlHeader,
                    Encoding = new UTF8Encoding(false) // UTF-8 with no BOM(Byte Order Mark)
                };

                using (var memtream = new MemoryStream())
                {                    
                    using (var xmlWriter = XmlWriter.Create(memtream, settings))
                    {
                        xmlDoc.Save(xmlWriter);
                        return Encoding.UTF8.GetString(memtream.ToArray()); // Returns XML document as string
                    }
                }
            }
            catch (Exception)
            {
                return unformattedXml;
            }
        }
    }
}
