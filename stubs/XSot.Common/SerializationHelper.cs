// Stand-in for SerializationHelper of XSot.Common, the maker's common library, which no registry
// serves. Only the members that ResourceTools calls, written from its callers.
using System;
using System.IO;
using System.Xml.Serialization;

namespace XSot.Common
{
    public static class SerializationHelper
    {
        /// <summary>
        /// Reads an object of the given type from an XML file; returns null when the file is
        /// missing or cannot be read, so the caller can write its defaults.
        /// </summary>
        public static object Load(Type type, string filePath)
        {
            if (!File.Exists(filePath))
            {
                return null;
            }

            try
            {
                using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    return new XmlSerializer(type).Deserialize(stream);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static void Save(object obj, string filePath)
        {
            using (FileStream stream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                new XmlSerializer(obj.GetType()).Serialize(stream, obj);
            }
        }
    }
}
