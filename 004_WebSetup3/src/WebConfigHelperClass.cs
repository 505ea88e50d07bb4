/*
 * Edits and reads an XML config file in place with XmlDocument. Each method clears the file's
 * read-only flag, loads the file, takes the first element with the given tag name and works on the
 * attributes of that element's children. The write methods turn any error into a generic
 * exception, while the read method returns a fixed fallback connection string.
 */
using System;
using System.Xml;
using System.IO;

namespace ZENMEFEN.WebSetup
{
    public class WebConfigHelper
    {
        /// <summary>
        /// Matches by attribute position, not by name. For &lt;add name="X"
        /// connectionString="..."/&gt; with tagName X, the second attribute gets connectionString.
        /// If no child matches, the file is saved unchanged. A missing tagNames element fails on
        /// parentNode[0] and surfaces as the generic exception.
        /// </summary>
        public static void WriteInWebConfig(string fileFullPath,string tagNames ,string tagName,string connectionString)
        {
            try
            {
                var fi = new FileInfo(fileFullPath);
                fi.IsReadOnly = false;
                var xmldoc = new XmlDocument();
                xmldoc.Load(fileFullPath);
                var parentNode = xmldoc.GetElementsByTagName(tagNames);
                var childNodes = parentNode[0].ChildNodes;

                for (var i = 0; i < childNodes.Count; i++)
                {
                    var attribute = childNodes[i].Attributes;
                    // Non-element children such as comments have null Attributes and are skipped.
                    if (attribute == null || attribute.Count < 2 || attribute[0].Value != tagName) continue;
                    attribute[0].Value = tagName;
                    attribute[1].Value = connectionString;
                    break;
                }
                xmldoc.Save(fileFullPath);
            }
            catch 
            {
                throw new Exception("عملیات ثبت در فایل Web.Config با اشکال مواجه شد.");
                
            }
        }

        /// <summary>
        /// Looks in each child for the first attribute whose value equals tagName and returns the
        /// attribute after it; for &lt;add name="X" connectionString="Y"/&gt; and tagName X it
        /// returns Y. Scanning stops at the first child that yields a non-empty value.
        /// </summary>
        public static string ReadWebConfig(string fileFullPath,string tagNames, string tagName)
        {
            try
            {
                var fi = new FileInfo(fileFullPath);
                fi.IsReadOnly = false;
                var xmldoc = new XmlDocument();
                xmldoc.Load(fileFullPath);
                var parentNode = xmldoc.GetElementsByTagName(tagNames);
                var childNodes = parentNode[0].ChildNodes;
                var connectionString = "";

                for (var i = 0; i < childNodes.Count; i++)
                {
                    var attribute = childNodes[i].Attributes;
                    if (attribute == null) continue;

                    for (var j = 0; j < attribute.Count; j++)
                    {
                        if (attribute[j].Value != tagName) continue;
                        // If the matching attribute is the last one, j+1 is out of range and the
                        // catch returns the fallback string.
                        connectionString = attribute[j + 1].Value;
                        break;
                    }

                    if (!string.IsNullOrEmpty(connectionString))
                    {
                        break;
                    }

                }
                return connectionString;
            }
            catch 
            {

                // Any failure, including a missing file or a missing tagNames element, returns
                // this fixed string instead of an error.
                return "Data Source=.;Initial Catalog=ZaltaVel;user Id=sa;password=YOUR_PASSWORD;Integrated Security=False;";
            }

        }


        /// <summary>
        /// Works only on the first child of the first matching element. If the tag is absent,
        /// nothing is saved and no error is raised.
        /// </summary>
        public static void WriteSettingInWebConfig(string fileFullPath, string tagNames, string Key, string value)
        {
            try
            {
                var fi = new FileInfo(fileFullPath);
                fi.IsReadOnly = false;
                var xmldoc = new XmlDocument();
                xmldoc.Load(fileFullPath);
                var parentNode = xmldoc.GetElementsByTagName(tagNames);
                if (parentNode.Count > 0)
                {
                    var childNodes = parentNode[0].ChildNodes;

                    // If that first child is a comment, Attributes is null and the resulting
                    // exception becomes the generic write error.
                    var attribute = childNodes[0].Attributes;
                    // An existing attribute is overwritten; otherwise a new attribute is created
                    // and appended.
                    if (attribute.GetNamedItem(Key) != null)
                        attribute[Key].Value = value;
                    else
                    {
                        var xmlatt = xmldoc.CreateAttribute(Key);
                        xmlatt.Value = value;
                        attribute.Append(xmlatt);
                    }
                    xmldoc.Save(fileFullPath);
                }
            }
            catch
            {
                throw new Exception("عملیات ثبت در فایل Web.Config با اشکال مواجه شد.");

            }
        }
    }
}
