/*
 * Stores string settings in XML files whose root element is named "start", with section elements
 * under it that hold one child element per parameter. Writing goes through the XmlTextWriter
 * field: call OpenToWrite, then WriteSection, WriteParam and WriteEndSection in nesting order,
 * then Close to end the root. Reading goes through the XDocument field, which OpenToRead fills and
 * ReadParam, ReadSections and IsSection query. SaveParam and LoadParam use one file per section
 * name in the application startup folder, and SaveParam reuses the writer methods to create that
 * file when it is missing.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;

namespace pos.classes
{
    public class XmlStore
    {
        /// <summary>
        /// Set only between OpenToWrite and Close; Close checks whether it is null to decide which
        /// mode it is ending.
        /// </summary>
        private XmlTextWriter xw;
        private XDocument xd;

        public bool OpenToWrite(string path)
        {
            try
            {
                xw = new XmlTextWriter(path, System.Text.Encoding.UTF8);

                xw.WriteStartDocument();
                xw.Formatting = Formatting.Indented;
                xw.WriteStartElement("start");
                

                return true;
            }
            catch
            {
                MessageBox.Show("Błąd otwarcia pliku: " + path);
                return false;
            }
        }

        public bool OpenToRead(string path)
        {
            try
            {
                
                xd = XDocument.Load(path);
                
                return true;
            }
            catch
            {
                MessageBox.Show("Błąd otwarcia pliku: " + path);
                return false;
            }
        }

        /// <summary>
        /// Ends the root element opened by OpenToWrite, so every section started with WriteSection
        /// must already be closed. The read document is dropped only when no writer is open.
        /// </summary>
        public void Close()
        {
            if (xw != null)
            {    
                xw.WriteEndElement();
                xw.Close();
                xw = null;
            }
            else
            {
                xd = null;
            }
            
        }

        public void WriteSection(string section)
        {
            xw.WriteStartElement(section);
        }

        public void WriteEndSection()
        {
            xw.WriteEndElement();
        }

        public void WriteParam(string name, string value)
        {
            xw.WriteStartElement(name);
            xw.WriteValue(value);         
            xw.WriteEndElement();
        }

        public string ReadParam(string section, string name)
        {
            string value;

            try
            {
                // Takes the first element named section anywhere in the document. If there is
                // none, or it has no child named name, the exception is caught and null is
                // returned. An existing but empty element gives an empty string, not null.
                value = xd.Descendants(section).Select(r => new { text = r.Element(name).Value }).First().text.ToString();
            }
            catch
            {
                value = null;
            }

            return value;
           
        }

        public List<string> ReadSections()
        {
            return xd.Root.Elements().Select(p => p.Name.LocalName).ToList();


        }

        public bool IsSection(string section)
        {

            try
            {
                // Checks only direct children of the root, unlike ReadParam, which searches all
                // descendants.
                if (xd.Element("start").Element(section) == null) 
                    return false;

                return true;
            }
            catch
            {
                return false;
            }
        }

        public void SaveParam(string global, string param, string value)
        {
            string path = Application.StartupPath + "\\" + global + ".xml";

            // This local xd shadows the field, so a document opened with OpenToRead is not
            // affected.
            XDocument xd = new XDocument();

            try
            {
                
                xd = XDocument.Load(path);

            }
            catch 
            {
                
                // If the file cannot be loaded, a new one is written and then reloaded. For global
                // "settings", the new file holds a start root with an empty settings element.
                if (!OpenToWrite(path)) return;
                    
                WriteSection(global);
                WriteEndSection();
                
                Close();

                xd = XDocument.Load(path);
                
            }

            try
            {

                var r = xd.Descendants(global).Select(p => p.Element(param));
                // When the section exists once but has no such child, Single yields null and
                // setting Value throws. The catch then appends a new element to the section under
                // the root.
                r.Single().Value = value;
            }
            catch
            {
                xd.Element("start").Element(global).Add(new XElement(param, value));
            }
            
            xd.Save(path);

        }

        public string LoadParam(string global, string param)
        {
            string path = Application.StartupPath + "\\" + global + ".xml";

            XDocument xd = new XDocument();

            try
            {

                xd = XDocument.Load(path);

            }
            catch
            {
                return null;
            }

            try
            {

                var r = xd.Descendants(global).Select(p => p.Element(param));
                return r.Single().Value.ToString();
            }
            catch
            {
                return null;
            }
        }
            

        
    }
}
