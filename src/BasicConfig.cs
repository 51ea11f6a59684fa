/*
 * Holds the general tool settings that ConfigManager reads from and writes to BasicConfig.xml,
 * mapping each property to the XML element named in its attribute.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using XSot.Common;

namespace ResourceTools
{
    public class BasicConfig : ConfigObject
    {
        [XmlElement("folder")]
        public string Folder { get; set; }

        /// <summary>
        /// XmlArray wraps the sheet names in one "filterSheets" element instead of repeating an
        /// element per item.
        /// </summary>
        [XmlArray("filterSheets")]
        public List<string> FilterSheets { get; set; }

        /// <summary>
        /// The bool switches in this class default to false, so a freshly written file has every
        /// one of them off.
        /// </summary>
        [XmlElement("startLoadFolder")]
        public bool IsStartLoadFolder { get; set; }

        [XmlElement("loadData")]
        public bool IsLoadData { get; set; }

        [XmlElement("msgFolder")]
        public string MessageXmlFolder { get; set; }

        [XmlElement("resUnderline")]
        public SerializableDictionary<string, List<string>> ResUnderlineMap { get; set; }

        [XmlElement("resFolder")]
        public string ResFolder { get; set; }

        [XmlElement("isDisorder")]
        public bool IsDisorder { get; set; }

        [XmlElement("isDatabase")]
        public bool IsDatabase { get; set; }

        [XmlElement("disSeed")]
        public string DisorderSeed { get; set; }

        [XmlElement("isResEnc")]
        public bool IsResEncrypt { get; set; }

        [XmlElement("disEncType")]
        public DisorderEncryptType DisorderEncryptType { get; set; }

        [XmlArray("sheetsList")]
        public List<string> SheetsList { get; set; }

        public BasicConfig()
        {
            this.m_configFileName = "BasicConfig.xml";
            // SheetsList is not created here, so unlike these two collections it stays null until
            // it is set or read from a file.
            this.FilterSheets = new List<string>();
            this.ResUnderlineMap = new SerializableDictionary<string, List<string>>();
        }
    }
}
