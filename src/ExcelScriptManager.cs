/*
 * Provides a lazily created shared instance through GetMe; the class holds only a logger and no
 * other state or methods.
 */
using NPOI.HSSF.UserModel;
using XSot.Common;
using NPOI.SS.UserModel;
using log4net;

namespace ResourceTools
{
    public class ExcelScriptManager
    {
        private ILog log = LogManager.GetLogger(typeof(ExcelScriptManager));

        private static ExcelScriptManager m_instance;

        public static ExcelScriptManager GetMe()
        {
            // The first call creates the instance; later calls return that same object.
            if (m_instance == null)
            {
                m_instance = new ExcelScriptManager();
            }
            return m_instance;
        }

        public ExcelScriptManager()
        {
        }
    }
}
