#pragma warning disable 1591

namespace ResourceTools.Template
{
    using System;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "JavaDataContainerTemplate.tt"
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class JavaDataContainerTemplate : BasicTemplate
    {
        
        #line default
        #line hidden
        /// <summary>
        /// Create the template output
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
        public override string TransformText()
        {
            
            #line 7 "JavaDataContainerTemplate.tt"

    string packageName = item["BasicPackage"].ToString();
    string className = item["ClassName"].ToString();
    string keyName = item["KeyName"].ToString();
    string keyType = GetKeywordsExt((Type)item["PrimaryKeyType"]);

            
            #line default
            #line hidden
            
            #line 15 "JavaDataContainerTemplate.tt"
this.Write("package ");
            
            #line default
            #line hidden
            
            #line 15 "JavaDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(packageName));
            
            #line default
            #line hidden
            
            #line 15 "JavaDataContainerTemplate.tt"
this.Write(".container;\r\n\r\nimport java.util.HashMap;\r\nimport java.util.Iterator;\r\nimport java.util.Li" +
        "st;\r\n\r\nimport ");
            
            #line default
            #line hidden
            
            #line 20 "JavaDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(packageName));
            
            #line default
            #line hidden
            
            #line 20 "JavaDataContainerTemplate.tt"
this.Write(".bean.");
            
            #line default
            #line hidden
            
            #line 20 "JavaDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 20 "JavaDataContainerTemplate.tt"
this.Write("Bean;\r\nimport ");
            
            #line default
            #line hidden
            
            #line 21 "JavaDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(packageName));
            
            #line default
            #line hidden
            
            #line 21 "JavaDataContainerTemplate.tt"
this.Write(".dao.");
            
            #line default
            #line hidden
            
            #line 21 "JavaDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 21 "JavaDataContainerTemplate.tt"
this.Write("Dao;\r\nimport ");
            
            #line default
            #line hidden
            
            #line 22 "JavaDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(packageName));
            
            #line default
            #line hidden
            
            #line 22 "JavaDataContainerTemplate.tt"
this.Write(".structs.IContainer;\r\n/** \r\n * @author QuadeRo.ResourceTools Auto Maker\r\n * \r\n *" +
        " @version 1.0.0\r\n * \r\n * @date ");
            
            #line default
            #line hidden
            
            #line 27 "JavaDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
            
            #line default
            #line hidden
            
            #line 27 "JavaDataContainerTemplate.tt"
this.Write("\r\n * \r\n * ");
            
            #line default
            #line hidden
            
            #line 29 "JavaDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 29 "JavaDataContainerTemplate.tt"
this.Write(" Container\r\n */\r\npublic class ");
            
            #line default
            #line hidden
            
            #line 31 "JavaDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 31 "JavaDataContainerTemplate.tt"
this.Write("Container implements IContainer {\r\n\r\n    private List<");
            
            #line default
            #line hidden
            
            #line 33 "JavaDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 33 "JavaDataContainerTemplate.tt"
this.Write("Bean> list;\r\n\r\n    private HashMap<");
            
            #line default
            #line hidden
            
            #line 35 "JavaDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(keyType));
            
            #line default
            #line hidden
            
            #line 35 "JavaDataContainerTemplate.tt"
this.Write(", ");
            
            #line default
            #line hidden
            
            #line 35 "JavaDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 35 "JavaDataContainerTemplate.tt"
this.Write("Bean> map = new HashMap<");
            
            #line default
            #line hidden
            
            #line 35 "JavaDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(keyType));
            
            #line default
            #line hidden
            
            #line 35 "JavaDataContainerTemplate.tt"
this.Write(", ");
            
            #line default
            #line hidden
            
            #line 35 "JavaDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 35 "JavaDataContainerTemplate.tt"
this.Write("Bean>();\r\n\r\n    private ");
            
            #line default
            #line hidden
            
            #line 37 "JavaDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 37 "JavaDataContainerTemplate.tt"
this.Write("Dao dao = new ");
            
            #line default
            #line hidden
            
            #line 37 "JavaDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 37 "JavaDataContainerTemplate.tt"
this.Write("Dao();\r\n\r\n    public void load(){\r\n        list = dao.select();\r\n        Iterator<");
            
            #line default
            #line hidden
            
            #line 40 "JavaDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 40 "JavaDataContainerTemplate.tt"
this.Write("Bean> iter = list.iterator();\r\n        while (iter.hasNext()) {\r\n            ");
            
            #line default
            #line hidden
            
            #line 42 "JavaDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 42 "JavaDataContainerTemplate.tt"
this.Write("Bean bean = (");
            
            #line default
            #line hidden
            
            #line 42 "JavaDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 42 "JavaDataContainerTemplate.tt"
this.Write("Bean) iter.next();\r\n            map.put(bean.get");
            
            #line default
            #line hidden
            
            #line 43 "JavaDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(keyName));
            
            #line default
            #line hidden
            
            #line 43 "JavaDataContainerTemplate.tt"
this.Write("(), bean);\r\n        }\r\n    }\r\n\r\n    public List<");
            
            #line default
            #line hidden
            
            #line 47 "JavaDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 47 "JavaDataContainerTemplate.tt"
this.Write("Bean> getList(){\r\n        return list;\r\n    }\r\n\r\n    public HashMap<");
            
            #line default
            #line hidden
            
            #line 51 "JavaDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(keyType));
            
            #line default
            #line hidden
            
            #line 51 "JavaDataContainerTemplate.tt"
this.Write(", ");
            
            #line default
            #line hidden
            
            #line 51 "JavaDataContainerTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 51 "JavaDataContainerTemplate.tt"
this.Write("Bean> getMap(){\r\n        return map;\r\n    }\r\n}");
            return this.GenerationEnvironment.ToString();
        }
    }
}
