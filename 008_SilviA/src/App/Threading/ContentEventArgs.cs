/*
 * Event data that carries a byte buffer together with a flag that handlers set to report that the
 * buffer has been handled.
 */
using System;

namespace App.Threading
{
    public class ContentEventArgs : EventArgs
    {
        #region Fields
        internal byte[] Bytes;
        /// <summary>
        /// Starts false and is changed only through IsProcessed.
        /// </summary>
        internal bool Processed;
        #endregion
        /// <summary>
        /// Stores the caller's array itself without copying it, so changes made through Data act on
        /// that same buffer.
        /// </summary>
        internal ContentEventArgs(byte[] bytes)
        {
            this.Bytes = bytes;
        }
        #region Properties
        public byte[] Data
        {
            get
            {
                return Bytes;
            }
            set
            {
                Bytes = value;
            }
        }
        public bool IsProcessed
        {
            get
            {
                return Processed;
            }
            set
            {
                Processed = value;
            }
        }
        #endregion        
    }
}
