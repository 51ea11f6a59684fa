#pragma warning disable 1591

namespace ResourceTools.Template
{
    using System;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "MySqlInsertData.tt"
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class MySqlInsertData : MySqlInsertDataBase
    {
        
        #line default
        #line hidden
        /// <summary>
        /// Create the template output
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
        public virtual string TransformText()
        {
            
            #line 8 "MySqlInsertData.tt"
this.Write("(");

            #line default
            #line hidden
            
            #line 9 "MySqlInsertData.tt"
 for(int c = 0;c<dr.Table.Columns.Count;c++){
	if(dr.Table.Columns[c].DataType==typeof(string)){

            #line default
            #line hidden
            
            #line 11 "MySqlInsertData.tt"
this.Write("'");
            
            #line default
            #line hidden
            
            #line 11 "MySqlInsertData.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(dr[c].ToString().Replace("'","''")));
            
            #line default
            #line hidden
            
            #line 11 "MySqlInsertData.tt"
this.Write("'");
            
            #line default
            #line hidden
            
            #line 11 "MySqlInsertData.tt"
 
		}else{ 

            #line default
            #line hidden
            
            #line 13 "MySqlInsertData.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(dr[c]));
            
            #line default
            #line hidden
            
            #line 13 "MySqlInsertData.tt"
 
		} 

            #line default
            #line hidden
            
            #line 13 "MySqlInsertData.tt"
 if(c<dr.Table.Columns.Count-1){

            #line default
            #line hidden
            
            #line 14 "MySqlInsertData.tt"
this.Write(",");
            
            #line default
            #line hidden
            
            #line 14 "MySqlInsertData.tt"
 
		} 
	} 

            #line default
            #line hidden
            
            #line 16 "MySqlInsertData.tt"
this.Write(")");
            
            #line default
            #line hidden
            return this.GenerationEnvironment.ToString();
        }
        public void SetDataRow(System.Data.DataRow dr)
        {
        	this.dr = dr;
        }
        private System.Data.DataRow dr;
    }
        
    
    #line default
    #line hidden
}
