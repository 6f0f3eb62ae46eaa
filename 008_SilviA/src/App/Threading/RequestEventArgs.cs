/*
 * Hands an HttpWebRequest to event handlers; only this assembly can construct it, and handlers
 * read the request through a read-only property.
 */
namespace App.Threading
{
    using System;
    using System.Net;

    public class RequestEventArgs : EventArgs
    {
        internal HttpWebRequest request;

        internal RequestEventArgs(HttpWebRequest request)
        {
            this.request = request;
        }

        public HttpWebRequest Request
        {
            get
            {
                return this.request;
            }
        }
    }
}
