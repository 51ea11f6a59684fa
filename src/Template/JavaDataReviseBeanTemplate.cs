#pragma warning disable 1591

namespace ResourceTools.Template
{
    using System;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "JavaDataReviseBeanTemplate.tt"
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class JavaDataReviseBeanTemplate : BasicTemplate
    {
        
        #line default
        #line hidden
        /// <summary>
        /// Create the template output
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
        public override string TransformText()
        {
            
            #line 8 "JavaDataReviseBeanTemplate.tt"
this.Write("package ");
            
            #line default
            #line hidden
            
            #line 8 "JavaDataReviseBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item["BasicPackage"]));
            
            #line default
            #line hidden
            
            #line 8 "JavaDataReviseBeanTemplate.tt"
this.Write(".revise_bean;\r\n\r\nimport java.util.ArrayList;\r\nimport java.util.List;\r\nimport ");
            
            #line default
            #line hidden
            
            #line 11 "JavaDataReviseBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item["BasicPackage"]));
            
            #line default
            #line hidden
            
            #line 11 "JavaDataReviseBeanTemplate.tt"
this.Write(".bean.");
            
            #line default
            #line hidden
            
            #line 11 "JavaDataReviseBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item["ClassName"]));
            
            #line default
            #line hidden
            
            #line 11 "JavaDataReviseBeanTemplate.tt"
this.Write("Bean;\r\n");
            
            #line default
            #line hidden
            
            #line 12 "JavaDataReviseBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item["CustomImport"]));
            
            #line default
            #line hidden
            
            #line 12 "JavaDataReviseBeanTemplate.tt"
this.Write("\r\n//customImport\r\n//end customImport\r\n\r\n/** \r\n * @author QuadeRo.ResourceTools Auto " +
        "Maker\r\n * \r\n * @version 1.0.0\r\n * \r\n * @date ");
            
            #line default
            #line hidden
            
            #line 18 "JavaDataReviseBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
            
            #line default
            #line hidden
            
            #line 18 "JavaDataReviseBeanTemplate.tt"
this.Write("\r\n * \r\n * ");
            
            #line default
            #line hidden
            
            #line 20 "JavaDataReviseBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item["ClassName"]));
            
            #line default
            #line hidden
            
            #line 20 "JavaDataReviseBeanTemplate.tt"
this.Write(" ReviseBean\r\n */\r\npublic class ");
            
            #line default
            #line hidden
            
            #line 22 "JavaDataReviseBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item["ClassName"]));
            
            #line default
            #line hidden
            
            #line 22 "JavaDataReviseBeanTemplate.tt"
this.Write("ReviseBean extends ");
            
            #line default
            #line hidden
            
            #line 22 "JavaDataReviseBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item["ClassName"]));
            
            #line default
            #line hidden
            
            #line 22 "JavaDataReviseBeanTemplate.tt"
this.Write("Bean{\r\n");
            
            #line default
            #line hidden
            
            #line 23 "JavaDataReviseBeanTemplate.tt"
        int fieldIndex=0;  
		for( fieldIndex=0;fieldIndex<reviseFieldList.Count;fieldIndex++){ 

            #line default
            #line hidden
            
            #line 25 "JavaDataReviseBeanTemplate.tt"

		

            #line default
            #line hidden
            
            #line 26 "JavaDataReviseBeanTemplate.tt"
this.Write("\r\n    //");
            
            #line default
            #line hidden
            
            #line 27 "JavaDataReviseBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(reviseFieldList[fieldIndex].Explain));
            
            #line default
            #line hidden
            
            #line 27 "JavaDataReviseBeanTemplate.tt"
this.Write("\r\n    ");
            
            #line default
            #line hidden
            
            #line 28 "JavaDataReviseBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(string.Format("private {0} {1}_revise{2}",reviseFieldList[fieldIndex].reviseKeywords,reviseFieldList[fieldIndex].Name,reviseFieldList[fieldIndex].reviseInitAppend)));
            
            #line default
            #line hidden
            
            #line 28 "JavaDataReviseBeanTemplate.tt"
this.Write(";\r\n");
            
            #line default
            #line hidden
            
            #line 29 "JavaDataReviseBeanTemplate.tt"
 } 

            #line default
            #line hidden
            
            #line 30 "JavaDataReviseBeanTemplate.tt"
this.Write("\r\n");
            
            #line default
            #line hidden
            
            #line 31 "JavaDataReviseBeanTemplate.tt"
		for( fieldIndex=0;fieldIndex<reviseFieldList.Count;fieldIndex++){ 

            #line default
            #line hidden
            
            #line 32 "JavaDataReviseBeanTemplate.tt"

		

            #line default
            #line hidden
            
            #line 33 "JavaDataReviseBeanTemplate.tt"
this.Write("\r\n    /**\r\n     * get ");
            
            #line default
            #line hidden
            
            #line 35 "JavaDataReviseBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(reviseFieldList[fieldIndex].Explain));
            
            #line default
            #line hidden
            
            #line 35 "JavaDataReviseBeanTemplate.tt"
this.Write("\r\n     * @return \r\n     */\r\n    public ");
            
            #line default
            #line hidden
            
            #line 38 "JavaDataReviseBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(reviseFieldList[fieldIndex].reviseKeywords));
            
            #line default
            #line hidden
            
            #line 38 "JavaDataReviseBeanTemplate.tt"
this.Write(" get");
            
            #line default
            #line hidden
            
            #line 38 "JavaDataReviseBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(reviseFieldList[fieldIndex].PropertyName));
            
            #line default
            #line hidden
            
            #line 38 "JavaDataReviseBeanTemplate.tt"
this.Write("_revise(){\r\n        return ");
            
            #line default
            #line hidden
            
            #line 39 "JavaDataReviseBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(reviseFieldList[fieldIndex].Name));
            
            #line default
            #line hidden
            
            #line 39 "JavaDataReviseBeanTemplate.tt"
this.Write("_revise;\r\n    }\r\n\r\n    /**\r\n     * set ");
            
            #line default
            #line hidden
            
            #line 43 "JavaDataReviseBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture( reviseFieldList[fieldIndex].Explain));
            
            #line default
            #line hidden
            
            #line 43 "JavaDataReviseBeanTemplate.tt"
this.Write("\r\n     */\r\n    public void set");
            
            #line default
            #line hidden
            
            #line 45 "JavaDataReviseBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(reviseFieldList[fieldIndex].PropertyName));
            
            #line default
            #line hidden
            
            #line 45 "JavaDataReviseBeanTemplate.tt"
this.Write("_revise(");
            
            #line default
            #line hidden
            
            #line 45 "JavaDataReviseBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(reviseFieldList[fieldIndex].reviseKeywords));
            
            #line default
            #line hidden
            
            #line 45 "JavaDataReviseBeanTemplate.tt"
this.Write(" ");
            
            #line default
            #line hidden
            
            #line 45 "JavaDataReviseBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(reviseFieldList[fieldIndex].Name));
            
            #line default
            #line hidden
            
            #line 45 "JavaDataReviseBeanTemplate.tt"
this.Write("_revise){\r\n        this.");
            
            #line default
            #line hidden
            
            #line 46 "JavaDataReviseBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(reviseFieldList[fieldIndex].Name));
            
            #line default
            #line hidden
            
            #line 46 "JavaDataReviseBeanTemplate.tt"
this.Write("_revise = ");
            
            #line default
            #line hidden
            
            #line 46 "JavaDataReviseBeanTemplate.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(reviseFieldList[fieldIndex].Name));
            
            #line default
            #line hidden
            
            #line 46 "JavaDataReviseBeanTemplate.tt"
this.Write("_revise;\r\n    }\r\n");
            
            #line default
            #line hidden
            
            #line 48 "JavaDataReviseBeanTemplate.tt"
 } 

            #line default
            #line hidden
            
            #line 49 "JavaDataReviseBeanTemplate.tt"
this.Write("\r\n    ////////////////////////////自定义代码 在最下面添加 工具不会覆盖////////////////////////  " +
        "                    \r\n    //customMethod    \r\n    //end customMethod\r\n}");
            return this.GenerationEnvironment.ToString();
        }
    }
}
