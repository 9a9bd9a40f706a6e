// Stand-in for the AMS.Profile library, which no package registry here serves: only the members
// that DotNetHelper.ListManager calls, written from those callers.
using System;
using System.Globalization;
using System.IO;
using System.Xml;

namespace AMS.Profile
{
    /// <summary>
    /// A profile kept as an XML file: root element "profile", a "section" element with a "name"
    /// attribute for each section, and in it an "entry" element with a "name" attribute for each
    /// entry, holding the value as its text.
    /// </summary>
    public class Xml
    {
        private readonly string fileName;
        // While a buffer is open, reads and writes use this document instead of the file.
        private XmlDocument bufferDocument;

        public Xml(string fileName)
        {
            this.fileName = fileName;
        }

        public XmlBuffer Buffer()
        {
            bufferDocument = Load();
            return new XmlBuffer(this);
        }

        internal void CloseBuffer()
        {
            if (bufferDocument.DocumentElement != null) bufferDocument.Save(fileName);
            bufferDocument = null;
        }

        public void SetValue(string section, string entry, object value)
        {
            XmlDocument doc = bufferDocument ?? Load();
            XmlElement root = doc.DocumentElement;
            if (root == null)
            {
                doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
                root = (XmlElement)doc.AppendChild(doc.CreateElement("profile"));
            }
            XmlElement entryElement = Child(Child(root, "section", section, true), "entry", entry, true);
            entryElement.InnerText = Convert.ToString(value, CultureInfo.InvariantCulture);
            if (bufferDocument == null) doc.Save(fileName);
        }

        public string GetValue(string section, string entry, string defaultValue)
        {
            XmlDocument doc = bufferDocument ?? Load();
            XmlElement entryElement = Child(Child(doc.DocumentElement, "section", section, false), "entry", entry, false);
            return entryElement == null ? defaultValue : entryElement.InnerText;
        }

        public int GetValue(string section, string entry, int defaultValue)
        {
            int value;
            string text = GetValue(section, entry, null);
            return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        private XmlDocument Load()
        {
            // Whitespace is kept as it is, so that values round-trip exactly and the file is
            // written unindented.
            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            if (File.Exists(fileName)) doc.Load(fileName);
            return doc;
        }

        // The child element of the given tag whose name attribute matches, added when create is
        // set and it is missing.
        private static XmlElement Child(XmlElement parent, string tag, string name, bool create)
        {
            if (parent == null) return null;
            foreach (XmlNode node in parent.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                if (element != null && element.Name == tag && element.GetAttribute("name") == name) return element;
            }
            if (!create) return null;
            XmlElement added = parent.OwnerDocument.CreateElement(tag);
            added.SetAttribute("name", name);
            return (XmlElement)parent.AppendChild(added);
        }
    }

    /// <summary>
    /// Holds one copy of the profile's document in memory for the reads and writes made while it
    /// is open, and writes that copy to the file when it is disposed.
    /// </summary>
    public class XmlBuffer : IDisposable
    {
        private Xml profile;

        internal XmlBuffer(Xml profile)
        {
            this.profile = profile;
        }

        public void Dispose()
        {
            if (profile == null) return;
            profile.CloseBuffer();
            profile = null;
        }
    }
}
