using System;

namespace ResourceTools.Template
{
    /// <summary>
    /// Java数据类模板
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class JavaDataBeanTemplate : BasicTemplate
    {
        public override string TransformText()
        {
            this.Write("package ");
            this.Write(this.ToStringHelper.ToStringWithCulture(item["BasicPackage"]));
            this.Write(".bean;\r\n\r\n/** \r\n * @author XSot.ResourceTools Auto Maker\r\n * \r\n * @version 1" +
                    ".0.0\r\n * \r\n * @date ");
            this.Write(this.ToStringHelper.ToStringWithCulture(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
            this.Write("\r\n * \r\n * ");
            this.Write(this.ToStringHelper.ToStringWithCulture(item["ClassName"]));
            this.Write(" Bean\r\n */\r\npublic class ");
            this.Write(this.ToStringHelper.ToStringWithCulture(item["ClassName"]));
            this.Write("Bean {\r\n");
            for (int i = 0; i < fieldList.Count; i++)
            {
                this.Write("\r\n    //");
                this.Write(this.ToStringHelper.ToStringWithCulture(fieldList[i].Explain));
                this.Write("\r\n    ");
                this.Write(this.ToStringHelper.ToStringWithCulture(String.Format("private {0} {1}", fieldList[i].Keywords, fieldList[i].Name)));
                this.Write(";\r\n");
            }
            this.Write("\t\r\n\t\r\n");
            for (int i = 0; i < fieldList.Count; i++)
            {
                this.Write("\r\n    /**\r\n     * get ");
                this.Write(this.ToStringHelper.ToStringWithCulture(fieldList[i].Explain));
                this.Write("\r\n     * @return \r\n     */\r\n    public ");
                this.Write(this.ToStringHelper.ToStringWithCulture(fieldList[i].Keywords));
                this.Write(" get");
                this.Write(this.ToStringHelper.ToStringWithCulture(fieldList[i].PropertyName));
                this.Write("(){\r\n        return ");
                this.Write(this.ToStringHelper.ToStringWithCulture(fieldList[i].Name));
                this.Write(";\r\n    }\r\n\r\n    /**\r\n     * set ");
                this.Write(this.ToStringHelper.ToStringWithCulture(fieldList[i].Explain));
                this.Write("\r\n     */\r\n    public void set");
                this.Write(this.ToStringHelper.ToStringWithCulture(fieldList[i].PropertyName));
                this.Write("(");
                this.Write(this.ToStringHelper.ToStringWithCulture(fieldList[i].Keywords));
                this.Write(" ");
                this.Write(this.ToStringHelper.ToStringWithCulture(fieldList[i].Name));
                this.Write("){\r\n        this.");
                this.Write(this.ToStringHelper.ToStringWithCulture(fieldList[i].Name));
                this.Write(" = ");
                this.Write(this.ToStringHelper.ToStringWithCulture(fieldList[i].Name));
                this.Write(";\r\n    }\r\n");
            }
            this.Write("}");
            return this.GenerationEnvironment.ToString();
        }
    }
}
