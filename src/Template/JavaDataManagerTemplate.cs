#pragma warning disable 1591

namespace ResourceTools.Template
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "JavaDataManagerTemplate.tt"
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class JavaDataManagerTemplate : BasicTemplate
    {
        
        #line default
        #line hidden
        /// <summary>
        /// Create the template output
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
        public override string TransformText()
        {
            
            #line 7 "JavaDataManagerTemplate.tt"

    string packageName = item["BasicPackage"].ToString();
    string dataPackage =item["DataPackage"].ToString();
    string className = item["ClassName"].ToString();
    Dictionary<string,string> classItem = item["ClassItem"] as Dictionary<string, string>;


            
            #line default
            #line hidden
            
            #line 16 "JavaDataManagerTemplate.tt"
this.Write("package ");
            
            #line default
            #line hidden
            
            #line 16 "JavaDataManagerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(dataPackage));
            
            #line default
            #line hidden
            
            #line 16 "JavaDataManagerTemplate.tt"
this.Write(";\r\n\r\nimport java.util.ArrayList;\r\nimport java.util.List;\r\n\r\nimport ");
            
            #line default
            #line hidden
            
            #line 21 "JavaDataManagerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(packageName));
            
            #line default
            #line hidden
            
            #line 21 "JavaDataManagerTemplate.tt"
this.Write(".structs.IContainer;\r\n\r\n");
            
            #line default
            #line hidden
            
            #line 23 "JavaDataManagerTemplate.tt"
 foreach(string fieldName in classItem.Values){ 

            #line default
            #line hidden
            
            #line 24 "JavaDataManagerTemplate.tt"
this.Write("import ");
            
            #line default
            #line hidden
            
            #line 24 "JavaDataManagerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(packageName));
            
            #line default
            #line hidden
            
            #line 24 "JavaDataManagerTemplate.tt"
this.Write(".container.");
            
            #line default
            #line hidden
            
            #line 24 "JavaDataManagerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(fieldName));
            
            #line default
            #line hidden
            
            #line 24 "JavaDataManagerTemplate.tt"
this.Write("Container;\r\n");
            
            #line default
            #line hidden
            
            #line 25 "JavaDataManagerTemplate.tt"
 } 

            #line default
            #line hidden
            
            #line 26 "JavaDataManagerTemplate.tt"
this.Write("\r\n/** \r\n * @author QuadeRo.ResourceTools Auto Maker\r\n * \r\n * @version 1.0.0\r\n * \r\n *" +
        " @date ");
            
            #line default
            #line hidden
            
            #line 31 "JavaDataManagerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
            
            #line default
            #line hidden
            
            #line 31 "JavaDataManagerTemplate.tt"
this.Write("\r\n * \r\n * ");
            
            #line default
            #line hidden
            
            #line 33 "JavaDataManagerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 33 "JavaDataManagerTemplate.tt"
this.Write(" Manager\r\n */\r\npublic class ");
            
            #line default
            #line hidden
            
            #line 35 "JavaDataManagerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 35 "JavaDataManagerTemplate.tt"
this.Write(" {\r\n\r\n\t/**\r\n\t * 所有容器类集合\r\n\t */\r\n\tprivate List<Class<?>> containers = new Arr" +
        "ayList<Class<?>>();\r\n        \r\n    // 初始化Container\r\n");
            
            #line default
            #line hidden
            
            #line 41 "JavaDataManagerTemplate.tt"
 foreach (var kv in classItem) {

            #line default
            #line hidden
            
            #line 42 "JavaDataManagerTemplate.tt"
this.Write("    public ");
            
            #line default
            #line hidden
            
            #line 42 "JavaDataManagerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(kv.Value));
            
            #line default
            #line hidden
            
            #line 42 "JavaDataManagerTemplate.tt"
this.Write("Container ");
            
            #line default
            #line hidden
            
            #line 42 "JavaDataManagerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(kv.Key));
            
            #line default
            #line hidden
            
            #line 42 "JavaDataManagerTemplate.tt"
this.Write("Container = new ");
            
            #line default
            #line hidden
            
            #line 42 "JavaDataManagerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(kv.Value));
            
            #line default
            #line hidden
            
            #line 42 "JavaDataManagerTemplate.tt"
this.Write("Container();\r\n");
            
            #line default
            #line hidden
            
            #line 43 "JavaDataManagerTemplate.tt"
 } 

            #line default
            #line hidden
            
            #line 44 "JavaDataManagerTemplate.tt"
this.Write("\r\n    public ");
this.Write(this.ToStringHelper.ToStringWithCulture(className));
this.Write("() {\r\n");
            
            #line default
            #line hidden
            
            #line 46 "JavaDataManagerTemplate.tt"
 foreach (var key in classItem.Keys) { 

            #line default
            #line hidden
            
            #line 47 "JavaDataManagerTemplate.tt"
this.Write("        ");
            
            #line default
            #line hidden
            
            #line 47 "JavaDataManagerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(key));
            
            #line default
            #line hidden
            
            #line 47 "JavaDataManagerTemplate.tt"
this.Write("Container.load();\r\n");
            
            #line default
            #line hidden
            
            #line 48 "JavaDataManagerTemplate.tt"
 } 

            #line default
            #line hidden
            
            #line 49 "JavaDataManagerTemplate.tt"
this.Write("\r\n");
            
            #line default
            #line hidden
            
            #line 50 "JavaDataManagerTemplate.tt"
 foreach (var kv in classItem) { 

            #line default
            #line hidden
            
            #line 51 "JavaDataManagerTemplate.tt"
this.Write("        containers.add(");
            
            #line default
            #line hidden
            
            #line 51 "JavaDataManagerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(kv.Value));
            
            #line default
            #line hidden
            
            #line 51 "JavaDataManagerTemplate.tt"
this.Write("Container.class);\r\n");
            
            #line default
            #line hidden
            
            #line 52 "JavaDataManagerTemplate.tt"
 } 

            #line default
            #line hidden
            
            #line 53 "JavaDataManagerTemplate.tt"
this.Write("    }\r\n\r\n\t/**\r\n\t * 替换容器\r\n\t * \r\n\t * @param container\r\n\t */\r\n\tpublic void re" +
        "place(IContainer container){\t\t\r\n");
            
            #line default
            #line hidden
            
            #line 61 "JavaDataManagerTemplate.tt"
 foreach (var kv in classItem) { 

            #line default
            #line hidden
            
            #line 62 "JavaDataManagerTemplate.tt"
this.Write("        if (container instanceof ");
            
            #line default
            #line hidden
            
            #line 62 "JavaDataManagerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(kv.Value));
            
            #line default
            #line hidden
            
            #line 62 "JavaDataManagerTemplate.tt"
this.Write("Container) {\r\n\t\t\t");
            
            #line default
            #line hidden
            
            #line 63 "JavaDataManagerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(kv.Key));
            
            #line default
            #line hidden
            
            #line 63 "JavaDataManagerTemplate.tt"
this.Write("Container = (");
            
            #line default
            #line hidden
            
            #line 63 "JavaDataManagerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(kv.Value));
            
            #line default
            #line hidden
            
            #line 63 "JavaDataManagerTemplate.tt"
this.Write("Container) container;\r\n\t\t\treturn;\r\n\t\t}\r\n");
            
            #line default
            #line hidden
            
            #line 66 "JavaDataManagerTemplate.tt"
 } 

            #line default
            #line hidden
            
            #line 67 "JavaDataManagerTemplate.tt"
this.Write("\t}\r\n\r\n\t\t/**\r\n\t * 获取所有容器集合\r\n\t * \r\n\t * @return\r\n\t */\r\n\tpublic List" +
        "<Class<?>> getContainers() {\r\n\t\treturn containers;\r\n\t}\r\n\r\n\r\n}");
            return this.GenerationEnvironment.ToString();
        }
    }
}
