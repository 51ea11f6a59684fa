#pragma warning disable 1591

namespace ResourceTools.Template
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "AsDataBeanTemplate.tt"
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class AsDataBeanTemplate : BasicTemplate
    {
        
        #line default
        #line hidden
        /// <summary>
        /// Create the template output
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
        public override string TransformText()
        {
            
            #line 8 "AsDataBeanTemplate.tt"

	List<string> importList=item["ImportList"] as List<string>;
	string className = item["ClassName"].ToString();
	bool isSet =Convert.ToBoolean(item["IsSet"]);
	
	
            
            #line default
            #line hidden
            
            #line 15 "AsDataBeanTemplate.tt"
this.Write("package ");
            
            #line default
            #line hidden
            
            #line 15 "AsDataBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item["BasicPackage"]));
            
            #line default
            #line hidden
            
            #line 15 "AsDataBeanTemplate.tt"
this.Write(".bean {\r\n");
            
            #line default
            #line hidden
            
            #line 16 "AsDataBeanTemplate.tt"
 foreach (string packages in importList) { 

            #line default
            #line hidden
            
            #line 17 "AsDataBeanTemplate.tt"
this.Write("\timport ");
            
            #line default
            #line hidden
            
            #line 17 "AsDataBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(packages));
            
            #line default
            #line hidden
            
            #line 17 "AsDataBeanTemplate.tt"
this.Write(";\r\n");
            
            #line default
            #line hidden
            
            #line 18 "AsDataBeanTemplate.tt"
 } 

            #line default
            #line hidden
            
            #line 19 "AsDataBeanTemplate.tt"
this.Write("\r\n\t/** \r\n\t * @author QuadeRo.ResourceTools Auto Maker\r\n\t * \r\n\t * @version 1.0.0\r\n\t" +
        " * \r\n\t * @date ");
            
            #line default
            #line hidden
            
            #line 24 "AsDataBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
            
            #line default
            #line hidden
            
            #line 24 "AsDataBeanTemplate.tt"
this.Write("\r\n\t * \r\n\t * ");
            
            #line default
            #line hidden
            
            #line 26 "AsDataBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item["ClassName"]));
            
            #line default
            #line hidden
            
            #line 26 "AsDataBeanTemplate.tt"
this.Write(" Bean\r\n\t */\r\n\t public class ");
            
            #line default
            #line hidden
            
            #line 28 "AsDataBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 28 "AsDataBeanTemplate.tt"
this.Write(" extends Bean {\r\n\t\t");
            
            #line default
            #line hidden
            
            #line 29 "AsDataBeanTemplate.tt"
 foreach (DataFieldInfo fieldInfo in fieldList) { 

            #line default
            #line hidden
            
            #line 30 "AsDataBeanTemplate.tt"
this.Write("\r\n\t\t// ");
            
            #line default
            #line hidden
            
            #line 31 "AsDataBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(fieldInfo.Explain));
            
            #line default
            #line hidden
            
            #line 31 "AsDataBeanTemplate.tt"
this.Write("\r\n\t\tprivate var _");
            
            #line default
            #line hidden
            
            #line 32 "AsDataBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(fieldInfo.Name));
            
            #line default
            #line hidden
            
            #line 32 "AsDataBeanTemplate.tt"
this.Write(": ");
            
            #line default
            #line hidden
            
            #line 32 "AsDataBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GetAsKeywords(fieldInfo.Type)));
            
            #line default
            #line hidden
            
            #line 32 "AsDataBeanTemplate.tt"
this.Write(";\r\n\t\t");
            
            #line default
            #line hidden
            
            #line 33 "AsDataBeanTemplate.tt"
 } 

            #line default
            #line hidden
            
            #line 34 "AsDataBeanTemplate.tt"
this.Write("\r\n\t\t/**\r\n\t\t * 读取字节缓存\r\n\t\t *\r\n\t\t */\r\n\t\toverride protected function readin" +
        "g(): Boolean {\r\n");
            
            #line default
            #line hidden
            
            #line 39 "AsDataBeanTemplate.tt"
 foreach (DataFieldInfo fieldInfo in fieldList) { 

            #line default
            #line hidden
            
            #line 40 "AsDataBeanTemplate.tt"
this.Write("\t\t\t// ");
            
            #line default
            #line hidden
            
            #line 40 "AsDataBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(fieldInfo.Explain));
            
            #line default
            #line hidden
            
            #line 40 "AsDataBeanTemplate.tt"
this.Write("\r\n\t\t\t_");
            
            #line default
            #line hidden
            
            #line 41 "AsDataBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(fieldInfo.Name));
            
            #line default
            #line hidden
            
            #line 41 "AsDataBeanTemplate.tt"
this.Write(" = ");
            
            #line default
            #line hidden
            
            #line 41 "AsDataBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GetAsReadFunction(fieldInfo.Type)));
            
            #line default
            #line hidden
            
            #line 41 "AsDataBeanTemplate.tt"
this.Write(";\r\n");
            
            #line default
            #line hidden
            
            #line 42 "AsDataBeanTemplate.tt"
 } 

            #line default
            #line hidden
            
            #line 43 "AsDataBeanTemplate.tt"
this.Write("\r\n\t\t\treturn true;\r\n\t\t}\r\n");
            
            #line default
            #line hidden
            
            #line 46 "AsDataBeanTemplate.tt"
 foreach (DataFieldInfo fieldInfo in fieldList) { 

            #line default
            #line hidden
            
            #line 47 "AsDataBeanTemplate.tt"
this.Write("\r\n\t\t/**\r\n\t\t * get ");
            
            #line default
            #line hidden
            
            #line 49 "AsDataBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(fieldInfo.Explain));
            
            #line default
            #line hidden
            
            #line 49 "AsDataBeanTemplate.tt"
this.Write("\r\n\t\t * @return\r\n\t\t */\r\n\t\tpublic function get ");
            
            #line default
            #line hidden
            
            #line 51 "AsDataBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(fieldInfo.Name));
            
            #line default
            #line hidden
            
            #line 51 "AsDataBeanTemplate.tt"
this.Write("(): ");
            
            #line default
            #line hidden
            
            #line 51 "AsDataBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GetAsKeywords(fieldInfo.Type)));
            
            #line default
            #line hidden
            
            #line 51 "AsDataBeanTemplate.tt"
this.Write("{\r\n\t\t\treturn _");
            
            #line default
            #line hidden
            
            #line 52 "AsDataBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(fieldInfo.Name));
            
            #line default
            #line hidden
            
            #line 52 "AsDataBeanTemplate.tt"
this.Write(";\r\n\t\t}\r\n\t\t");
            
            #line default
            #line hidden
            
            #line 54 "AsDataBeanTemplate.tt"
 if(isSet){ 

            #line default
            #line hidden
            
            #line 55 "AsDataBeanTemplate.tt"
this.Write("\r\n\t\t/**\r\n\t\t * set ");
            
            #line default
            #line hidden
            
            #line 57 "AsDataBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(fieldInfo.Explain));
            
            #line default
            #line hidden
            
            #line 57 "AsDataBeanTemplate.tt"
this.Write("\r\n\t\t */\r\n\t\tpublic function set ");
            
            #line default
            #line hidden
            
            #line 59 "AsDataBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(fieldInfo.Name));
            
            #line default
            #line hidden
            
            #line 59 "AsDataBeanTemplate.tt"
this.Write("(value: ");
            
            #line default
            #line hidden
            
            #line 59 "AsDataBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GetAsKeywords(fieldInfo.Type)));
            
            #line default
            #line hidden
            
            #line 59 "AsDataBeanTemplate.tt"
this.Write("): void {\r\n\t\t\tthis._");
            
            #line default
            #line hidden
            
            #line 60 "AsDataBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(fieldInfo.Name));
            
            #line default
            #line hidden
            
            #line 60 "AsDataBeanTemplate.tt"
this.Write(" = value;\r\n\t\t}\r\n\t\t");
            
            #line default
            #line hidden
            
            #line 62 "AsDataBeanTemplate.tt"
 } 

            #line default
            #line hidden
            
            #line 63 "AsDataBeanTemplate.tt"
 } 

            #line default
            #line hidden
            
            #line 64 "AsDataBeanTemplate.tt"
this.Write("\t}\r\n}");
            return this.GenerationEnvironment.ToString();
        }
    }
}
