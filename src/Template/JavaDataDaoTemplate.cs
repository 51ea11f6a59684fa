#pragma warning disable 1591

namespace ResourceTools.Template
{
    using System;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "JavaDataDaoTemplate.tt"
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class JavaDataDaoTemplate : BasicTemplate
    {
        
        #line default
        #line hidden
        /// <summary>
        /// Create the template output
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
        public override string TransformText()
        {
            
            #line 7 "JavaDataDaoTemplate.tt"

    string className = item["ClassName"].ToString();
    string packageName = item["BasicPackage"].ToString();
    string baseDaoClassName = item["BaseDao"].ToString();

            
            #line default
            #line hidden
            
            #line 13 "JavaDataDaoTemplate.tt"
this.Write("package ");
            
            #line default
            #line hidden
            
            #line 13 "JavaDataDaoTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(packageName));
            
            #line default
            #line hidden
            
            #line 13 "JavaDataDaoTemplate.tt"
this.Write(".dao;\r\n\r\nimport java.util.List;\r\nimport org.apache.ibatis.session.SqlSession;\r\nimpo" +
        "rt org.apache.ibatis.session.SqlSessionFactory;\r\n\r\nimport ");
            
            #line default
            #line hidden
            
            #line 18 "JavaDataDaoTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(packageName));
            
            #line default
            #line hidden
            
            #line 18 "JavaDataDaoTemplate.tt"
this.Write(".");
            
            #line default
            #line hidden
            
            #line 18 "JavaDataDaoTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(baseDaoClassName));
            
            #line default
            #line hidden
            
            #line 18 "JavaDataDaoTemplate.tt"
this.Write(";\r\nimport ");
            
            #line default
            #line hidden
            
            #line 19 "JavaDataDaoTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(packageName));
            
            #line default
            #line hidden
            
            #line 19 "JavaDataDaoTemplate.tt"
this.Write(".bean.");
            
            #line default
            #line hidden
            
            #line 19 "JavaDataDaoTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item["ClassName"]));
            
            #line default
            #line hidden
            
            #line 19 "JavaDataDaoTemplate.tt"
this.Write("Bean;\r\n\r\n/** \r\n * @author QuadeRo.ResourceTools Auto Maker\r\n * \r\n * @version 1.0.0\r\n * " +
        "\r\n * @date ");
            
            #line default
            #line hidden
            
            #line 24 "JavaDataDaoTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
            
            #line default
            #line hidden
            
            #line 24 "JavaDataDaoTemplate.tt"
this.Write("\r\n * \r\n * ");
            
            #line default
            #line hidden
            
            #line 26 "JavaDataDaoTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 26 "JavaDataDaoTemplate.tt"
this.Write(" Container\r\n */\r\npublic class ");
            
            #line default
            #line hidden
            
            #line 28 "JavaDataDaoTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 28 "JavaDataDaoTemplate.tt"
this.Write("Dao extends ");
            
            #line default
            #line hidden
            
            #line 28 "JavaDataDaoTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(baseDaoClassName));
            
            #line default
            #line hidden
            
            #line 28 "JavaDataDaoTemplate.tt"
this.Write(" {\r\n\r\n    private SqlSessionFactory sqlMapper = getSqlMapper();\r\n\r\n\t@SuppressWarnin" +
        "gs(\"unchecked\")\r\n    public List<");
            
            #line default
            #line hidden
            
            #line 32 "JavaDataDaoTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 32 "JavaDataDaoTemplate.tt"
this.Write("Bean> select() {\r\n        SqlSession session = sqlMapper.openSession();\r\n        tr" +
        "y {\r\n            List<");
            
            #line default
            #line hidden
            
            #line 34 "JavaDataDaoTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 34 "JavaDataDaoTemplate.tt"
this.Write("Bean> list = (List<");
            
            #line default
            #line hidden
            
            #line 34 "JavaDataDaoTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            
            #line 34 "JavaDataDaoTemplate.tt"
this.Write("Bean>) session.selectList(\"");
            
            #line default
            #line hidden
            
            #line 34 "JavaDataDaoTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(className.ToLower()));
            
            #line default
            #line hidden
            
            #line 34 "JavaDataDaoTemplate.tt"
this.Write(".select\");\r\n            return list;\r\n        } finally {\r\n            session.c" +
        "lose();\r\n        }\r\n    }\r\n}");
            return this.GenerationEnvironment.ToString();
        }
    }
}
