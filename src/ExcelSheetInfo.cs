/*
 * Carries one worksheet's data table together with its source file and a map from field name to a
 * type name and size, which AddDataFieldType fills.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace ResourceTools
{
    public class ExcelSheetInfo
    {
        public class DbFieldType
        {
            public string Name { get; set; }
            public int Size { get; set; }
            public string Explain { get; set; }
        }

        public FileInfo FileInfo { get; set; }
        public string Name { get; set; }
        public string Explain { get; set; }
        public DataTable DataTable { get; set; }
        public int Version { get; set; }
        public bool IsDisorder { get; set; }
        public Dictionary<string, DbFieldType> DataFieldType { get; set; }

        public ExcelSheetInfo()
        {
            this.DataFieldType = new Dictionary<string, DbFieldType>();
        }

        /// <summary>
        /// An existing entry for fieldName is removed first, so the last call wins instead of Add
        /// throwing on the duplicate key; Explain is left null.
        /// </summary>
        public void AddDataFieldType(string fieldName,string name, int size)
        {
            if (this.DataFieldType.ContainsKey(fieldName))
            {
                this.DataFieldType.Remove(fieldName);
            }
            this.DataFieldType.Add(fieldName, new DbFieldType { Name = name, Size = size});
        }

        /// <summary>
        /// Needs FileInfo to be set; a sheet named "item" from data.xls gives "item(data.xls)".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}({1})", this.Name, this.FileInfo.Name);
        }
    }
}
