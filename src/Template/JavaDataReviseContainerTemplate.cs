namespace ResourceTools.Template {
    using System;
    using System.Collections.Generic;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class JavaDataReviseContainerTemplate : BasicTemplate {
        public override string TransformText() {
            
            #line 4 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
 
string packageName = item["BasicPackage"].ToString();
string className = item["ClassName"].ToString();
string keyName = item["KeyName"].ToString();
string customImport = item["CustomImport"].ToString();
string primaryKey = GetKeywordsExt((Type)item["PrimaryKeyType"]);

            
            #line default
            #line hidden
            this.Write("package ");
            
            #line 10 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(packageName));
            
            #line default
            #line hidden
            this.Write(".container;\r\n\r\nimport java.util.HashMap;\r\nimport java.util.ArrayList;\r\nimport java.util.Ite" +
                    "rator;\r\nimport java.util.List;\r\n\r\nimport com.game.json.FastJSONserializable;\r\nim" +
                    "port com.game.utils.BeanUtil;\r\nimport org.apache.commons.lang.StringUtils;\r\n\r\nim" +
                    "port ");
            
            #line 17 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(packageName));
            
            #line default
            #line hidden
            this.Write(".bean.");
            
            #line 17 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            this.Write("Bean;\r\nimport ");
            
            #line 18 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(packageName));
            
            #line default
            #line hidden
            this.Write(".revise_bean.");
            
            #line 18 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            this.Write("ReviseBean;\r\nimport ");
            
            #line 19 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(packageName));
            
            #line default
            #line hidden
            this.Write(".dao.");
            
            #line 19 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            this.Write("Dao;\r\nimport ");
            
            #line 20 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(packageName));
            
            #line default
            #line hidden
            this.Write(".structs.IContainer;\r\n");
            
            #line 21 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(customImport));
            
            #line default
            #line hidden
            this.Write("\r\n//customImport\r\n//end customImport\r\n\r\n/** \r\n * @author XSot.ResourceTools Auto Maker" +
                    "\r\n * \r\n * @version 1.0.0\r\n * \r\n * @date ");
            
            #line 29 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
            
            #line default
            #line hidden
            this.Write("\r\n * \r\n * ");
            
            #line 31 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            this.Write(" Container\r\n */\r\npublic class ");
            
            #line 33 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            this.Write("Container implements IContainer {\r\n\r\n    private List<");
            
            #line 35 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            this.Write("Bean> list;\r\n\r\n    private HashMap<");
            
            #line 37 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(primaryKey));
            
            #line default
            #line hidden
            this.Write(", ");
            
            #line 37 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            this.Write("Bean> map = new HashMap<");
            
            #line 37 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(primaryKey));
            
            #line default
            #line hidden
            this.Write(", ");
            
            #line 37 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            this.Write("Bean>();\r\n\r\n    private ");
            
            #line 39 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            this.Write("Dao dao = new ");
            
            #line 39 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            this.Write("Dao();\r\n\r\n    private List<");
            
            #line 41 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            this.Write("ReviseBean> listRevise = new ArrayList<>();\r\n\r\n    private HashMap<");
            
            #line 43 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(primaryKey));
            
            #line default
            #line hidden
            this.Write(", ");
            
            #line 43 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            this.Write("ReviseBean> mapRevise = new HashMap<>();\r\n\r\n    public void load(){\r\n        lis" +
                    "t = dao.select();\r\n        Iterator<");
            
            #line 46 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            this.Write("Bean> iter = list.iterator();\r\n        while (iter.hasNext()) {\r\n            ");
            
            #line 47 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            this.Write("Bean bean = (");
            
            #line 47 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            this.Write("Bean) iter.next();\r\n            map.put(bean.get");
            
            #line 48 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(keyName));
            
            #line default
            #line hidden
            this.Write("(), bean);\r\n        }\r\n        init();\r\n        afterInit();\r\n    }\r\n\r\n    public Li" +
                    "st<");
            
            #line 52 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            this.Write("ReviseBean> getList(){\r\n        return listRevise;\r\n    }\r\n\r\n    public HashMa" +
                    "p<");
            
            #line 54 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(primaryKey));
            
            #line default
            #line hidden
            this.Write(", ");
            
            #line 54 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            this.Write("ReviseBean> getMap(){\r\n        return mapRevise;\r\n    }\r\n\r\n    /**\r\n     *" +
                    " 初始化(实现加载完成后数据处理)\r\n     */\r\n    public void init() {\r\n        listRevise.cl" +
                    "ear();\r\n        mapRevise.clear();\r\n        Iterator<");
            
            #line 61 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            this.Write("Bean> iter = list.iterator();\r\n        while (iter.hasNext()) {\r\n            ");
            
            #line 62 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            this.Write("Bean bean = (");
            
            #line 62 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            this.Write("Bean) iter.next();\r\n            ");
            
            #line 63 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            this.Write("ReviseBean beanRevise = new ");
            
            #line 63 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(className));
            
            #line default
            #line hidden
            this.Write("ReviseBean();\r\n            BeanUtil.initRevise_beanValue(beanRevise, bean);\r\n" +
                    "            ");
            
            #line 65 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
 for(int i = 0; i < reviseFieldList.Count; i++){
				if(!reviseFieldList[i].customPreParse){
			
            
            #line default
            #line hidden
            this.Write("            \r\n            if (!StringUtils.isEmpty(bean.get");
            
            #line 68 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(reviseFieldList[i].PropertyName));
            
            #line default
            #line hidden
            this.Write("())) {\r\n                ");
            
            #line 69 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(string.Format("beanRevise.set{0}_revise(FastJSONserializable.to{1}(bean.get{2}(), {3}.class))", reviseFieldList[i].PropertyName,reviseFieldList[i].parseType,reviseFieldList[i].PropertyName,reviseFieldList[i].parseClass)));
            
            #line default
            #line hidden
            this.Write(";\r\n            }\r\n");
            
            #line 71 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
}
	
            
            #line default
            #line hidden
            this.Write("            ");
            
            #line 73 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
}
	
            
            #line default
            #line hidden
            this.Write("            \r\n            listRevise.add(beanRevise);\r\n            mapRevise.put(" +
                    "beanRevise.get");
            
            #line 76 "D:\Wokspace\GIT\ResouceTools\Tools\ResourceTools.cs\Template\JavaDataReviseContainerTemplate.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(keyName));
            
            #line default
            #line hidden
            this.Write("(), beanRevise);\r\n        }\r\n        list.clear();\r\n        map.clear();\r\n    }" +
                    "\r\n\r\n    ////////////////////////////自定义代码 在最下面添加 工具不会覆盖/////////////" +
                    "///////////                      \r\n    //customMethod\r\n    public void afte" +
                    "rInit(){}\r\n    //end customMethod\r\n}");
            return this.GenerationEnvironment.ToString();
        }
    }
}
