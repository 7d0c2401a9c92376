/*
 * Edits the local XML library on an XmlDocument: open the file with the path constructor, change
 * it with Delete, InsertNode and InsertElement, then write it back with Save. Create makes an
 * empty library file the first time.
 */
using System;
using System.IO;
using System.Xml;

namespace TianFeng.Common
{
    /// <summary>
    /// XML 文件操作类
    /// </summary>
    public class XmlHelper
    {
        private string path;
        private XmlDocument doc;

        public XmlHelper()
        {
            doc = new XmlDocument();
        }

        /// <summary>
        /// 打开 XML 文件
        /// </summary>
        public XmlHelper(string path) : this()
        {
            this.path = path;
            doc.Load(path);
        }

        /// <summary>
        /// 文件不存在时创建它：UTF-8，含 XML 声明，只有根元素 root。
        /// type、node、value 说明以后由 InsertNode 加入的节点（"element"、节点名），此处不写入。
        /// </summary>
        public void Create(string path, string type, string root, string node, string value)
        {
            if (File.Exists(path))
                return;
            XmlDocument newDoc = new XmlDocument();
            newDoc.AppendChild(newDoc.CreateXmlDeclaration("1.0", "utf-8", null));
            newDoc.AppendChild(newDoc.CreateElement(root));
            newDoc.Save(path);
        }

        /// <summary>
        /// 删除 xpath 选中的所有节点；attribute 不为空时只删除这些节点上的该属性
        /// </summary>
        public void Delete(string xpath, string attribute)
        {
            foreach (XmlNode node in doc.SelectNodes(xpath))
            {
                if (string.IsNullOrEmpty(attribute))
                    node.ParentNode.RemoveChild(node);
                else if (node is XmlElement)
                    ((XmlElement)node).RemoveAttribute(attribute);
            }
        }

        /// <summary>
        /// 在根元素下追加 &lt;node&gt;&lt;child&gt;value&lt;/child&gt;&lt;/node&gt;（type 为节点种类，调用方传 "element"）
        /// </summary>
        public void InsertNode(string type, string node, string child, string value)
        {
            XmlElement element = doc.CreateElement(node);
            XmlElement childElement = doc.CreateElement(child);
            // An empty value leaves the element empty (<child />).
            if (!string.IsNullOrEmpty(value))
                childElement.InnerText = value;
            element.AppendChild(childElement);
            doc.DocumentElement.AppendChild(element);
        }

        /// <summary>
        /// 在 xpath 选中的（第一个）节点下追加 &lt;name&gt;value&lt;/name&gt;
        /// </summary>
        public void InsertElement(string xpath, string name, string value)
        {
            XmlNode parent = doc.SelectSingleNode(xpath);
            if (parent == null)
                throw new ArgumentException("XML node not found: " + xpath);
            XmlElement element = doc.CreateElement(name);
            if (!string.IsNullOrEmpty(value))
                element.InnerText = value;
            parent.AppendChild(element);
        }

        /// <summary>
        /// 保存到打开时的文件
        /// </summary>
        public void Save()
        {
            doc.Save(path);
        }
    }
}
