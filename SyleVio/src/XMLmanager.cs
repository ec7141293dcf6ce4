/*
 * Builds XML documents through one shared writer, and reads or patches XML through static helpers.
 * StartDoc targets an in-memory StringBuilder and StartFileDoc targets a file; callers then add
 * elements, comments and attributes, and finish with EndDoc or EndFileDoc respectively. The static
 * methods each parse their input afresh into an XmlDocument without an external resolver, and turn
 * any exception into an empty string, null or a silent no-op.
 */
using System;
using System.Text;
using System.Xml;

namespace SyleVio
{
    public class XMLmanager
    {
        /// <summary>
        /// Set only by StartDoc or StartFileDoc, so one of them must run before any other instance
        /// method, and each new start replaces the writer used by later calls.
        /// </summary>
        private XmlWriter textWriter;
        /// <summary>
        /// Assigned only by StartDoc and read by EndDoc, so EndDoc belongs with StartDoc; after
        /// StartFileDoc alone it would hit a null builder.
        /// </summary>
        private StringBuilder sb;
        public void StartDoc(string fileName, string description, string docType)
        {
            sb = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.Encoding = Encoding.UTF8;
            settings.CloseOutput = false;
            settings.CheckCharacters = true;
            textWriter = XmlWriter.Create(sb, settings);
            textWriter.WriteStartDocument();
            textWriter.WriteComment(description);
            // The root element is left open; WriteEndDocument in the End methods closes it
            // together with any elements the caller left open.
            textWriter.WriteStartElement(docType);
        }

        public void StartFileDoc(string fileName, string description, string docType)
        {
            XmlWriterSettings settings = new XmlWriterSettings
            {
                Indent = true,
                Encoding = Encoding.UTF8,
                CloseOutput = false,
                CheckCharacters = true
            };
            textWriter = XmlWriter.Create(fileName, settings);
            textWriter.WriteStartDocument();
            textWriter.WriteComment(description);
            textWriter.WriteStartElement(docType);
        }

        public void WriteElement(string elem, string str)
        {
            textWriter.WriteStartElement(elem);
            // WriteString escapes markup characters such as < and &, so str is stored as text,
            // never as child elements.
            textWriter.WriteString(str);
            textWriter.WriteEndElement();
        }

        public void WriteComment(string comment)
        {
            textWriter.WriteComment(comment);
        }

        public void WriteStartElement(string prefix, string localName, string ns)
        {
            // The prefixed overload wins when a prefix is given; with prefix "" and ns "urn:a" the
            // element is written in that default namespace, and with both empty it has no
            // namespace. A null prefix or ns throws on Length.
            if (prefix.Length > 0)
                textWriter.WriteStartElement(prefix, localName, ns);
            else if (ns.Length > 0)
                textWriter.WriteStartElement(localName, ns);
            else
                textWriter.WriteStartElement(localName);
        }

        public void WriteEndElement()
        {
            textWriter.WriteEndElement();
        }

        public void WriteAttributeString(string prefix,
            string localName, string ns, string value)
        {
            // Chooses the overload the same way as WriteStartElement, here for an attribute on the
            // element currently open.
            if (prefix.Length > 0)
                textWriter.WriteAttributeString(prefix, localName, ns, value);
            else if (ns.Length > 0)
                textWriter.WriteAttributeString(localName, ns, value);
            else
                textWriter.WriteAttributeString(localName, value);
        }

        public string EndDoc()
        {
            textWriter.WriteEndDocument();
            textWriter.Close();
            // A writer over a StringBuilder always declares encoding="utf-16" whatever
            // settings.Encoding says, so the declaration, and only the declaration, is rewritten
            // to match the UTF-8 the text is later stored as.
            sb.Replace("utf-16", "utf-8", 0, sb.ToString().IndexOf("?>") + 1);
            return sb.ToString();
        }

        public void EndFileDoc()
        {
            textWriter.WriteEndDocument();
            textWriter.Close();
        }

        public static string GetElementByName(string xmlStr, string elemName)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the input are not
                // fetched.
                doc.XmlResolver = null;
                doc.LoadXml(xmlStr);
                // Returns the text of the first match in document order; no match and unparsable
                // input both give "".
                foreach (XmlNode node in doc.GetElementsByTagName(elemName))
                {
                    return node.InnerText;
                }
                return "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        public static string GetChildElementByName(string xmlStr, string elemName, string parentName)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(xmlStr);
                foreach (XmlNode node in doc.GetElementsByTagName(elemName))
                {
                    // Only the immediate parent's qualified name, prefix included, is compared, so
                    // a deeper ancestor with that name does not count.
                    if (node.ParentNode.Name == parentName)
                    {
                        return node.InnerText;
                    }
                }
                return "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        public static XmlNodeList GetElementsByName(string xmlStr, string elemName)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(xmlStr);
                // Null here means the XML failed to parse, while no match gives an empty list.
                return doc.GetElementsByTagName(elemName);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static XmlNodeList GetElementsByXPath(string xmlStr, string path)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(xmlStr);
                // An invalid XPath expression also throws and so also yields null.
                return doc.SelectNodes(path);
            }
            catch(Exception)
            {
                return null;
            }
        }

        public static string GetElementByXPath(string xmlStr, string path)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(xmlStr);
                XmlNode node = doc.SelectSingleNode(path);
                // No match gives "" but a parse or XPath failure gives null, so callers can tell
                // the two apart.
                if (node == null) return "";
                return node.InnerText;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static void SetElementByName(string fileStr, string elemName, string value)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // Load reads from a path or URI, unlike the string-based readers above.
                doc.Load(fileStr);
                foreach (XmlNode node in doc.GetElementsByTagName(elemName))
                {
                    // Only the first matching element changes and the file is saved only then;
                    // with no match the file is left untouched, and any error is discarded.
                    node.InnerText = value;
                    doc.Save(fileStr);
                    return;
                }
            }
            catch (Exception)
            {
            }
        }

        public static void SetChildElementByName(string fileStr, string elemName, string parentName, string value)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(fileStr);
                foreach (XmlNode node in doc.GetElementsByTagName(elemName))
                {
                    // The first element whose direct parent has that name is updated and saved;
                    // later matches stay as they were.
                    if (node.ParentNode.Name == parentName)
                    {
                        node.InnerText = value;
                        doc.Save(fileStr);
                        return;
                    }
                }
            }
            catch (Exception)
            {
            }
        }


    }
}
