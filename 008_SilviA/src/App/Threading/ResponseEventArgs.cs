/*
 * Event data with a byte array exposed as Data and a handled flag. Its public parameterless
 * constructor leaves Data null and IsHandled false until someone sets them.
 */
using System;
using SilviA.ViewModel;

namespace App.Threading
{
    public class ResponseEventArgs : EventArgs
    {
        internal byte[] payload;
        internal bool isHandled;

        public ResponseEventArgs()
        {
        }

        public byte[] Data
        {
            get { return payload; }
            set { payload = value; }
        }

        public bool IsHandled
        {
            get { return isHandled; }
            set { isHandled = value; }
        }
    }
}
