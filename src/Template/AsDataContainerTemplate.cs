#pragma warning disable 1591

namespace ResourceTools.Template
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "AsDataContainerTemplate.tt"
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class AsDataContainerTemplate : BasicTemplate
    {
        
        #line default
        #line hidden
        /// <summary>
        /// Create the template output
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
        public override string TransformText()
        {
            
            #line 8 "AsDataContainerTemplate.tt"

	string packageName = item["BasicPackage"].ToString();
	List<string> importList=item["ImportList"] as List<string>;
	string className = item["ClassName"].ToString();

            
            #line default
            #line hidden
            
            #line 13 "AsDataContainerTemplate.tt"
this.Write("package ");
            
            #line default
            #line hidden
            
            #line 13 "AsDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(packageName));
            
            #line default
            #line hidden
            
            #line 13 "AsDataContainerTemplate.tt"
this.Write(".container {\r\n");
            
            #line default
            #line hidden
            
            #line 14 "AsDataContainerTemplate.tt"
 foreach (string packages in importList) { 

            #line default
            #line hidden
            
            #line 15 "AsDataContainerTemplate.tt"
this.Write("\timport ");
            
            #line default
            #line hidden
            
            #line 15 "AsDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(packages));
            
            #line default
            #line hidden
            
            #line 15 "AsDataContainerTemplate.tt"
this.Write(";\r\n");
            
            #line default
            #line hidden
            
            #line 16 "AsDataContainerTemplate.tt"
 } 

            #line default
            #line hidden
            
            #line 17 "AsDataContainerTemplate.tt"
this.Write("\timport ");
            
            #line default
            #line hidden
            
            #line 17 "AsDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(packageName));
            
            #line default
            #line hidden
            
            #line 17 "AsDataContainerTemplate.tt"
this.Write(".bean.");
            
            #line default
            #line hidden
            
            #line 17 "AsDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 17 "AsDataContainerTemplate.tt"
this.Write(";\r\n\r\n\t/** \r\n\t * @author QuadeRo.ResourceTools Auto Maker\r\n\t * \r\n\t * @version 1.0.0" +
        "\r\n\t * \r\n\t * @date ");
            
            #line default
            #line hidden
            
            #line 22 "AsDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
            
            #line default
            #line hidden
            
            #line 22 "AsDataContainerTemplate.tt"
this.Write("\r\n\t * \r\n\t * ");
            
            #line default
            #line hidden
            
            #line 24 "AsDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item["ClassName"]));
            
            #line default
            #line hidden
            
            #line 24 "AsDataContainerTemplate.tt"
this.Write(" Container\r\n\t */\r\n\t public class ");
            
            #line default
            #line hidden
            
            #line 26 "AsDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 26 "AsDataContainerTemplate.tt"
this.Write("Container {\r\n\t\tprivate static var _list: Vector.<");
            
            #line default
            #line hidden
            
            #line 27 "AsDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 27 "AsDataContainerTemplate.tt"
this.Write("> = new Vector.<");
            
            #line default
            #line hidden
            
            #line 27 "AsDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 27 "AsDataContainerTemplate.tt"
this.Write(">();\r\n\r\n\t\tprivate static var _dict: Dictionary = new Dictionary();\r\n\r\n\t\tprivate s" +
        "tatic var _version: int;\r\n\r\n\t\tpublic static function SetData(bytes: ByteArray): void{" +
        "\r\n\t\t    _list.length = 0;\r\n\t\t\t_dict = new Dictionary();\r\n\t\t\t_version = bytes.r" +
        "eadInt();\r\n\t\t\tvar num:int = bytes.readInt();\r\n\t\t\tfor (var i:int = 0; i < num; i++)" +
        " {\r\n\t\t\t\tvar bean:");
            
            #line default
            #line hidden
            
            #line 37 "AsDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 37 "AsDataContainerTemplate.tt"
this.Write(" = new ");
            
            #line default
            #line hidden
            
            #line 37 "AsDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 37 "AsDataContainerTemplate.tt"
this.Write("();\r\n\t\t\t\tbean.read(bytes);\r\n\t\t\t\t_list.push(bean);\r\n\t\t\t\t_dict[String(bean." +
        "");
            
            #line default
            #line hidden
            
            #line 40 "AsDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(keyField.ColumnName));
            
            #line default
            #line hidden
            
            #line 40 "AsDataContainerTemplate.tt"
this.Write(")] = bean;\r\n\t\t\t}\r\n\t\t}\r\n\r\n\t\tpublic static function get list(): Vector.<");
            
            #line default
            #line hidden
            
            #line 43 "AsDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 43 "AsDataContainerTemplate.tt"
this.Write("> {\r\n\t\t\treturn _list;\r\n\t\t}\r\n\r\n\t\tpublic static function get dict(): Dictionar" +
        "y {\r\n\t\t\treturn _dict;\r\n\t\t}\r\n\r\n\t\tpublic static function get version(): int {\r\n\t\t" +
        "\treturn _version;\r\n\t\t}\r\n\r\n\t\tpublic static function GetValue(key:*): ");
            
            #line default
            #line hidden
            
            #line 52 "AsDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 52 "AsDataContainerTemplate.tt"
this.Write(" {\r\n\t\t\treturn _dict[key.toString()];\r\n\t\t}\r\n\r\n\t}\r\n}");
            return this.GenerationEnvironment.ToString();
        }
    }
}
