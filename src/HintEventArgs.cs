/*
 * Event data carrying a message text and a Cancel flag that a handler can set.
 */
using System;

namespace ResourceTools
{
    public class HintEventArgs : EventArgs
    {
        /// <summary>
        /// 是否取消操作
        /// </summary>
        public bool Cancel { get; set; }
        public string Message { get; set; }

        public HintEventArgs()
        {
        }
    }
}
