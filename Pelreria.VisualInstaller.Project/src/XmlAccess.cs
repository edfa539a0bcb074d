/*
 * Provides XML helpers shared by the project classes: loading a file with a namespace bound to the
 * prefix "ns" that every XPath here uses, building and copying elements, and changing node text or
 * processing-instruction values in memory. None of the editing helpers save, so callers must save
 * the document. Load failures surface as ProjectException, while UpdateNode and
 * UpdateProcessingInstruction log and rethrow the original exception.
 */
using System;
using System.Xml;

namespace Pelreria.VisualInstaller.Project
{
    public static class XmlAccess
    {
        /// <summary>
        /// Builds &lt;name attributeName="attributeValue"&gt; with up to two text children in the
        /// same namespace; an empty or null name skips that attribute or child. The attribute has
        /// no namespace, and the node is returned unattached for the caller to append.
        /// </summary>
        public static XmlNode CreateElement(XmlDocument doc, string namespaceUri, string name,
            string attributeName, string attributeValue,
            string child1name = "", string child1value = "",
            string child2name = "", string child2value = "")
        {
            XmlNode newNode = doc.CreateNode(XmlNodeType.Element, name, namespaceUri);
            if (!String.IsNullOrEmpty(attributeName))
            {
                XmlAttribute newElemAttribute1 = doc.CreateAttribute(attributeName);
                newElemAttribute1.Value = attributeValue;
                newNode.Attributes.Append(newElemAttribute1);
            }

            if (!String.IsNullOrEmpty(child1name))
            {
                XmlNode child1 = doc.CreateNode(XmlNodeType.Element, child1name, namespaceUri);
                child1.InnerText = child1value;
                newNode.AppendChild(child1);
            }

            if (!String.IsNullOrEmpty(child2name))
            {
                XmlNode child2 = doc.CreateNode(XmlNodeType.Element, child2name, namespaceUri);
                child2.InnerText = child2value;
                newNode.AppendChild(child2);
            }
            return newNode;
        }

        public static XmlNode CreateCopyOfNodeInDocument(XmlNode xmlNode, XmlDocument docToCreateNode, string namespaceURI)
        {
            // Recreates the element under namespaceURI in the target document, then copies the
            // inner markup and each attribute by name and value, so the copy can be appended to a
            // document other than the source.
            XmlNode newElem = docToCreateNode.CreateElement(xmlNode.Name, namespaceURI);
            newElem.InnerXml = xmlNode.InnerXml;
            foreach (XmlAttribute attribute in xmlNode.Attributes)
            {
                XmlAttribute newElemAttribute1 = docToCreateNode.CreateAttribute(attribute.Name);
                newElemAttribute1.Value = attribute.Value;
                newElem.Attributes.Append(newElemAttribute1);    
            }
            
            return newElem;
        }

        public static XmlDocument OpenXmlFile(string file, string namespaceUri, out XmlNamespaceManager nsmgr)
        {
            try
            {
                var doc = new XmlDocument();
                // With a null XmlResolver, Load does not fetch external resources such as
                // referenced DTDs.
                doc.XmlResolver = null;
                doc.Load(file);

                // In XPath 1.0 a name without a prefix matches only elements in no namespace, so
                // the document's namespace is bound to "ns" for queries such as "/ns:Project".
                nsmgr = new XmlNamespaceManager(doc.NameTable);
                nsmgr.AddNamespace("ns", namespaceUri);
                return doc;
            }
            catch (Exception e)
            {
                Logger.Logger.WriteError("Could not open file {0}:\n{1}", file, e.Message);
                var message = string.Format("Could not open file {0}.", file);
                throw new ProjectException(message, e);
            }
        }

        /// <summary>
        /// Opens a fresh copy of the project file, so the returned node belongs to a document that
        /// is never saved; it serves for reading only. Returns null when the XPath finds nothing.
        /// </summary>
        public static XmlNode FindNodeInProjectFile(string projectFullName, string xpathNode)
        {
            Logger.Logger.WriteInfo("Open project file {0} and search node '{1}'.", projectFullName, xpathNode);

            XmlNamespaceManager nsmgr;
            XmlDocument doc = OpenXmlFile(projectFullName, "http://schemas.microsoft.com/developer/msbuild/2003", out nsmgr);
            var foundNode = doc.SelectSingleNode(xpathNode, nsmgr);

            if (foundNode != null)
            {
                Logger.Logger.WriteInfo("The project contains the node '{0}'.", xpathNode);
                return foundNode;
            }

            Logger.Logger.WriteWarn("The project does not contain the node '{0}'.", xpathNode);
            return null;
        }

        public static void UpdateNode(string node, string nodeValue, XmlDocument docProject, XmlNamespaceManager nsmgrProject)
        {
            try
            {
                Logger.Logger.WriteInfo("Update node {0} with value {1}.", node, nodeValue);
                var versionMajorNode = docProject.SelectSingleNode(node, nsmgrProject);
                // A missing node leaves the result null and this line throws; the catch logs the
                // error and rethrows it unchanged.
                versionMajorNode.InnerText = nodeValue;
            }
            catch (Exception e)
            {
                Logger.Logger.WriteError("Error updating node.\n{0}", e.Message);
                throw;
            }
        }

        public static void UpdateProcessingInstruction(string file, string processingInstruction, string processingInstructionValue, string newValue, XmlDocument docProject)
        {
            try
            {
                Logger.Logger.WriteInfo("Update file {0}, processing instruction '{1}', with the value {2}. New value is {3} ", file, processingInstruction, processingInstructionValue, newValue);
                // The file argument is only logged; all changes go to docProject.
                XmlNodeList list = docProject.SelectNodes("//processing-instruction('" + processingInstruction + "')");

                foreach (XmlProcessingInstruction path in list)
                {
                    // Values are compared ignoring spaces and case, so "Path = A" matches
                    // "path=a"; only the first match is replaced.
                    if (string.Compare(path.Value.Replace(" ", string.Empty).ToLower(), processingInstructionValue.Replace(" ", string.Empty).ToLower()) == 0)
                    {
                        path.Value = newValue;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Logger.WriteError("Error updating processing instruction.\n{0}", e.Message);
                throw;
            }
        }
    }
}
