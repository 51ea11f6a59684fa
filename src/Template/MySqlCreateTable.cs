using System.Data;

namespace ResourceTools.Template
{
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class MySqlCreateTable : MySqlCreateTableBase
    {
        private ExcelSheetInfo info;

        public virtual string TransformText()
        {
            this.Write("DROP TABLE IF EXISTS `");
            this.Write(this.ToStringHelper.ToStringWithCulture(info.DataTable.TableName));
            this.Write("`;\r\nCREATE TABLE `");
            this.Write(this.ToStringHelper.ToStringWithCulture(info.DataTable.TableName));
            this.Write("`(\r\n");

            foreach (var item in info.DataFieldType)
            {
                this.Write("\t`");
                this.Write(this.ToStringHelper.ToStringWithCulture(item.Key));
                this.Write("` ");
                this.Write(this.ToStringHelper.ToStringWithCulture(item.Value.Name));

                if (item.Value.Size > 0)
                {
                    this.Write("(");
                    this.Write(this.ToStringHelper.ToStringWithCulture(item.Value.Size));
                    this.Write(")");
                }

                this.Write(",\r\n");
            }
            this.Write("\tPRIMARY KEY(`");
            this.Write(this.ToStringHelper.ToStringWithCulture(info.DataTable.PrimaryKey[0].ColumnName));
            this.Write("`)\r\n) ENGINE=InnoDB DEFAULT CHARSET=utf8;");
            return this.GenerationEnvironment.ToString();
        }

        public MySqlCreateTable(ExcelSheetInfo info)
        {
            this.info = info;
        }
    }
}
