using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using XSot.Common.Utils;

namespace ResourceTools.Template
{
    /// <summary>
    /// 基础模板
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BasicTemplate : BasicTemplateBase
    {
        protected class DataFieldInfo
        {
            public String Name { get; set; }
            public String PropertyName { get; set; }
            public String Keywords { get; set; }
            public String Explain { get; set; }
            public String KeyFieldName { get; set; }
            public Type Type { get; set; }

            public bool needPreParse { get; set; }
            public bool customPreParse { get; set; }
            public String parseType { get; set; }
            public String parseClass { get; set; }
            public String reviseKeywords { get; set; }
            public String reviseInitAppend { get; set; }
        }

        private static Type[] BasicTypes = new Type[]{
            typeof(System.Int32),
            typeof(System.Int64),
            typeof(System.Double),
            typeof(System.String),
            typeof(System.Byte),
            typeof(System.Single)
        };

        protected List<DataFieldInfo> fieldList;
        protected DataColumn keyField;

        protected Dictionary<String, Object> item;
        protected bool needToPreParse;
        protected List<DataFieldInfo> reviseFieldList;

        public HashSet<String> customClasses;

        public virtual string TransformText()
        {
            return this.GenerationEnvironment.ToString();
        }

        /// <summary>
        /// 设定模板参数
        /// </summary>
        public void SetParameter(Dictionary<String, Object> item)
        {
            this.item = item;
        }

        public bool GetNeedToPreParse()
        {
            return this.needToPreParse;
        }


        public String GetJavaKeywords(Type type)
        {
            if (type == BasicTypes[0])
            {
                return "int";
            }
            else if (type == BasicTypes[1])
            {
                return "long";
            }
            else if (type == BasicTypes[2])
            {
                return "double";
            }
            else if (type == BasicTypes[3])
            {
                return "String";
            }
            return "Object";
        }


        public String GetAsKeywords(Type type)
        {
            if (type == BasicTypes[0])
            {
                return "int";
            }
            else if (type == BasicTypes[1])
            {
                return "long";
            }
            else if (type == BasicTypes[2])
            {
                return "Number";
            }
            else if (type == BasicTypes[3])
            {
                return "String";
            }
            else if (type == BasicTypes[4])
            {
                return "int";
            }
            else if (type == BasicTypes[5])
            {
                return "Number";
            }
            return "Object";
        }

        public String GetKeywordsExt(Type type)
        {
            if (type == typeof(Int32))
            {
                return "Integer";
            }
            else if (type == typeof(Int64))
            {
                return "Long";
            }
            else if (type == typeof(Double))
            {
                return "Double";
            }
            else if (type == typeof(String))
            {
                return "String";
            }
            return "Object";
        }

        public String GetAsReadFunction(Type type)
        {
            if (type == BasicTypes[0])
            {
                return "readInt()";
            }
            else if (type == BasicTypes[1])
            {
                return "readLong()";
            }
            else if (type == BasicTypes[2])
            {
                return "readNumber()";
            }
            else if (type == BasicTypes[3])
            {
                return "readString()";
            }
            else if (type == BasicTypes[4])
            {
                return "readByte()";
            }
            else if (type == BasicTypes[5])
            {
                return "readFloat()";
            }
            return "readString()";
        }

        public void ParseDataField(DataTable dt)
        {
            fieldList = new List<DataFieldInfo>();
            reviseFieldList = new List<DataFieldInfo>();
            customClasses = new HashSet<string>();
            needToPreParse = false;

            foreach (DataColumn item in dt.Columns)
            {
                DataFieldInfo dataField = new DataFieldInfo();

                dataField.Name = item.ColumnName;
                dataField.PropertyName = item.ColumnName.ToTitleCase();
                dataField.Keywords = GetJavaKeywords(item.DataType);
                dataField.Explain = item.Caption;
                dataField.Type = item.DataType;

                dataField.needPreParse = false;
                dataField.customPreParse = false;

                if (item.Caption.Contains(">") || item.Caption.Contains("~"))
                {
                    try
                    {
                        int i = 0;
                        if (item.Caption.Contains(">"))
                        {
                            i = item.Caption.LastIndexOf('>');
                            dataField.customPreParse = false;
                        }
                        else if (item.Caption.Contains("~"))
                        {
                            i = item.Caption.LastIndexOf('~');
                            dataField.customPreParse = true;
                        }
                        String[] content = item.Caption.Substring(i + 1, item.Caption.Length - i - 1).Split('_');
                        dataField.needPreParse = true;
                        dataField.parseType = content[0];
                        dataField.parseClass = content[1];
                        customClasses.Add(dataField.parseClass);
                        // Set once the class part is read, so a marker without one leaves it off.
                        needToPreParse = true;
                        if (dataField.parseType == "List")
                        {
                            dataField.reviseKeywords = String.Format("List<{0}>", dataField.parseClass);
                            dataField.reviseInitAppend = String.Format(" = new ArrayList<{0}>()",
                                dataField.parseClass);
                        }
                        else
                        {
                            dataField.reviseKeywords = dataField.parseClass;
                            dataField.reviseInitAppend = "";
                        }
                    }
                    catch (Exception)
                    {
                        dataField.needPreParse = false;
                    }
                }

                fieldList.Add(dataField);
                if (dataField.needPreParse)
                {
                    reviseFieldList.Add(dataField);
                }
            }
            if (dt.PrimaryKey.Length > 0)
            {
                keyField = dt.PrimaryKey[0];
            }

        }
    }
}
