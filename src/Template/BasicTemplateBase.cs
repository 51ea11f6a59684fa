/*
 * Collects generated text: Write appends to one StringBuilder that GenerationEnvironment creates
 * on first use, and ToStringHelper turns values into strings, formatting IFormattable values with
 * the invariant culture. The three subclasses add nothing and share this behaviour.
 */
using System;
using System.Globalization;
using System.Text;

namespace ResourceTools.Template
{
    /// <summary>
    /// Base of the text templates: collects the text that TransformText writes.
    /// </summary>
    public class BasicTemplateBase
    {
        private StringBuilder m_generationEnvironment;
        private ToStringInstanceHelper m_toStringHelper = new ToStringInstanceHelper();

        protected StringBuilder GenerationEnvironment
        {
            get
            {
                // Created lazily and never reset here, so every Write on an instance adds to the
                // same buffer.
                if (m_generationEnvironment == null)
                {
                    m_generationEnvironment = new StringBuilder();
                }
                return m_generationEnvironment;
            }
        }

        public ToStringInstanceHelper ToStringHelper
        {
            get { return m_toStringHelper; }
        }

        public void Write(string textToAppend)
        {
            GenerationEnvironment.Append(textToAppend);
        }

        public class ToStringInstanceHelper
        {
            /// <summary>
            /// Numbers and dates are written in the invariant culture, so 0.5 stays "0.5".
            /// </summary>
            public string ToStringWithCulture(object objectToConvert)
            {
                IFormattable formattable = objectToConvert as IFormattable;
                if (formattable != null)
                {
                    // A null format asks the value for its general format.
                    return formattable.ToString(null, CultureInfo.InvariantCulture);
                }
                // Null becomes an empty string rather than throwing; other non-formattable objects
                // use their own ToString.
                return objectToConvert == null ? string.Empty : objectToConvert.ToString();
            }
        }
    }

    public class MySqlCreateTableBase : BasicTemplateBase
    {
    }

    public class MySqlInsertDataBase : BasicTemplateBase
    {
    }

    public class MessageBasicTemplateBase : BasicTemplateBase
    {
    }
}
