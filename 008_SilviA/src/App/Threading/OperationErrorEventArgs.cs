/*
 * Reports a failed operation to event handlers: code in this assembly fills the internal fields,
 * and handlers read the exception and dialog state through read-only properties.
 */
namespace App.Threading
{
    using System;

    public class OperationErrorEventArgs : EventArgs
    {
        internal Exception error;
        internal DialogState operation;
        internal DateTime startTime;
        internal DateTime endTime;

        internal OperationErrorEventArgs()
        {
        }

        public DialogState Operation
        {
            get
            {
                return this.operation;
            }
        }

        public Exception Error
        {
            get
            {
                return this.error;
            }
        }
    }
}
