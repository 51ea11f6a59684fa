/*
 * Holds the settings for one generation target, read from and written to XML through the
 * XmlSerializer element and array names on each property: a caption, a project folder, a package
 * prefix, two lists of import lines and a boolean flag. The constructor starts both import lists
 * empty.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
namespace ResourceTools
{
    public class AsDataGenerateInfo
    {
        /// <summary>
        /// 名称
        /// </summary>
        [XmlElement("caption")]
        public string Caption { get; set; }

        /// <summary>
        /// As项目文件夹
        /// </summary>
        [XmlElement("folder")]
        public string AsFolder { get; set; }

        /// <summary>
        /// 包名前缀
        /// </summary>
        [XmlElement("package_basic")]
        public string BasicPackage { get; set; }

        /// <summary>
        /// bean类用得到的import
        /// </summary>
        [XmlArray("beanImport")]
        public List<string> BeanImportList { get; set; }

        /// <summary>
        /// container类用得到的import
        /// </summary>
        [XmlArray("containerImport")]
        public List<string> ContainerImportList { get; set; }

        /// <summary>
        /// container是否是static
        /// </summary>
        [XmlElement("isSet")]
        public bool IsSet { get; set; }

        public AsDataGenerateInfo()
        {
            // Both lists start empty, so code that adds import lines never needs a null check on a
            // freshly constructed object.
            BeanImportList = new List<string>();
            ContainerImportList = new List<string>();
        }

        /// <summary>
        /// Returns Caption, so the object appears by its name wherever it is turned to text; the
        /// result is null when Caption was never set.
        /// </summary>
        public override string ToString()
        {
            return Caption;
        }




    }
}
