// Stand-in for LevelTextStyle of XSot.Common, the maker's common library, which no registry
// serves: the colours RichTextBoxAppender gives the lines of one log level.
using System.Drawing;
using log4net.Util;

namespace XSot.Common.Log
{
    public class LevelTextStyle : LevelMappingEntry
    {
        public Color TextColor { get; set; }
        public Color BackColor { get; set; }
    }
}
