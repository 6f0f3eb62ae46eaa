/*
 * Event data that carries a byte array and a handled flag. The constructor is internal, so only
 * this assembly can create it, but any subscriber can replace the payload or set the flag.
 */
using System;
using SilviA.ViewModel;

namespace App.Threading
{
    public class PayloadEventArgs : EventArgs
    {
        internal byte[] payload;
        internal bool isHandled;

        internal PayloadEventArgs(byte[] payload)
        {
            this.payload = payload;
        }

        public byte[] Payload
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
