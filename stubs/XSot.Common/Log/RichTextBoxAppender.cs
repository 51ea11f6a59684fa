// Stand-in for RichTextBoxAppender of XSot.Common, the maker's common library, which no registry
// serves: a log4net appender that appends each event to a RichTextBox in its level's colours.
using System;
using System.Windows.Forms;
using log4net.Appender;
using log4net.Core;
using log4net.Util;

namespace XSot.Common.Log
{
    public class RichTextBoxAppender : AppenderSkeleton
    {
        private RichTextBox m_richTextBox;
        private LevelMapping m_levelMapping = new LevelMapping();
        private MethodInvoker m_pending;

        public RichTextBoxAppender(RichTextBox richTextBox)
        {
            m_richTextBox = richTextBox;
            m_richTextBox.HandleCreated += RichTextBox_HandleCreated;
        }

        public void AddMapping(LevelTextStyle mapping)
        {
            m_levelMapping.Add(mapping);
        }

        public override void ActivateOptions()
        {
            base.ActivateOptions();
            m_levelMapping.ActivateOptions();
        }

        protected override bool RequiresLayout
        {
            get { return true; }
        }

        /// <summary>
        /// Events are written through the text box's message queue, so worker threads can log.
        /// Events that come before the box has a window wait for it: Mono loses the colours of
        /// text added earlier.
        /// </summary>
        protected override void Append(LoggingEvent loggingEvent)
        {
            if (m_richTextBox.IsDisposed)
            {
                return;
            }

            string text = RenderLoggingEvent(loggingEvent);
            LevelTextStyle style = m_levelMapping.Lookup(loggingEvent.Level) as LevelTextStyle;
            MethodInvoker action = () => AppendText(text, style);

            if (m_richTextBox.IsHandleCreated)
            {
                m_richTextBox.BeginInvoke(action);
            }
            else
            {
                m_pending += action;
            }
        }

        private void RichTextBox_HandleCreated(object sender, EventArgs e)
        {
            // DoAppend locks the appender too, so no event is lost between the two.
            lock (this)
            {
                if (m_pending != null)
                {
                    m_richTextBox.BeginInvoke(m_pending);
                    m_pending = null;
                }
            }
        }

        private void AppendText(string text, LevelTextStyle style)
        {
            if (m_richTextBox.IsDisposed)
            {
                return;
            }

            int start = m_richTextBox.TextLength;
            m_richTextBox.AppendText(text);
            m_richTextBox.Select(start, m_richTextBox.TextLength - start);
            if (style != null)
            {
                m_richTextBox.SelectionColor = style.TextColor;
                if (!style.BackColor.IsEmpty)
                {
                    m_richTextBox.SelectionBackColor = style.BackColor;
                }
            }
            m_richTextBox.Select(m_richTextBox.TextLength, 0);
            m_richTextBox.ScrollToCaret();
        }
    }
}
