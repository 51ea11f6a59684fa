#pragma warning disable 1591

namespace ResourceTools.Template
{
    using System;
    using System.Collections.Generic;
    using MySql.Data.MySqlClient;
    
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
this.Write(this.AddParameter(dr[c].ToString()));
            
            #line default
            #line hidden
            
            #line 11 "MySqlInsertData.tt"
 
		}else if(dr[c] is DBNull || dr[c] is DateTime){ 
this.Write(this.AddParameter(dr[c]));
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
        /// <summary>
        /// Text, empty cells and dates go into the statement as parameters of this list, which
        /// every row of one INSERT shares, so their names stay unique: @p0, @p1, ...
        /// </summary>
        public void SetParameters(List<MySqlParameter> parameters)
        {
        	this.parameters = parameters;
        }
        private string AddParameter(object value)
        {
        	string name = "@p" + parameters.Count;
        	parameters.Add(new MySqlParameter(name, value));
        	return name;
        }
        private System.Data.DataRow dr;
        private List<MySqlParameter> parameters;
    }
        
    
    #line default
    #line hidden
}
