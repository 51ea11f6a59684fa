using System;
using System.Collections.Generic;

namespace ResourceTools.Template
{
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class MessageBasicTemplate : MessageBasicTemplateBase
    {
        public virtual string TransformText()
        {
            return this.GenerationEnvironment.ToString();
        }

        protected Dictionary<String, Object> item = new Dictionary<string, object>();

        public void AddItem(String key, Object value)
        {
            if (item.ContainsKey(key))
            {
                item.Remove(key);
            }
            item.Add(key, value);
        }

        public Object GetItem(String key)
        {
            if (item.ContainsKey(key))
            {
                return item[key];
            }
            return null;
        }
    }
}
