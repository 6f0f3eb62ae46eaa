/*
 * Collects status messages, each an enum code with optional parameters, in an ordered list. The
 * public AddMessage skips a message whose code and parameters all match one already stored, while
 * the internal overload appends without that check. Callers read the live list through Messages
 * and empty it with ClearMessages.
 */
using System.Collections.Generic;

namespace EvdaNix.StanForD
{
    public class StandForDNETMessageList
    {

        private List<StandForDNETMessage> m_messageList = new List<StandForDNETMessage>();

        /// <summary>
        /// Returns the backing list itself, so changes made through it alter this collection.
        /// </summary>
        public List<StandForDNETMessage> Messages
        {
            get{ return m_messageList;}
        }

        /// <summary>
        /// Two entries match when their codes are equal, their parameter counts are equal and each
        /// parameter pair is equal by object.Equals. Adding (X, 1, "a") twice stores one entry,
        /// while (X, 1) is still added afterwards.
        /// </summary>
        public void AddMessage(StandForDNETMessageEnum messageEnum, params object[] parameters)
        {
            foreach (StandForDNETMessage message in m_messageList)
            {
                if (message.Message == messageEnum && message.Parameters.Length == parameters.Length)
                {
                    // Starts true so that two messages with no parameters count as duplicates.
                    bool parametersOK = true;
                    for (int i = 0; i < message.Parameters.Length; i++)
                    {
                        if (Equals(message.Parameters[i], parameters[i]))
                        {
                            parametersOK = true;
                        }
                        else
                        {
                            parametersOK = false;
                            break;
                        }
                    }
                    if (parametersOK == true)
                    {
                        return;
                    }
                }
            }
            m_messageList.Add(new StandForDNETMessage(messageEnum,parameters));
        }

        internal void AddMessage(StandForDNETMessage message)
        {
            m_messageList.Add(message);
        }

        public void ClearMessages()
        {
            m_messageList.Clear();
        }
        public bool HasMessages
        {
            get { return (m_messageList.Count > 0); }
        }
    
    }

    public class StandForDNETMessage
    {

        private StandForDNETMessageEnum m_message;
        private object[] m_parameters;

        public StandForDNETMessage(StandForDNETMessageEnum message,params object[] parameters)
        {
            m_message = message;
            m_parameters = parameters;
        }

        /// <summary>
        /// The enum value's ToString text, usable for display or lookup.
        /// </summary>
        public string MessageCode
        {
            get { return m_message.ToString(); }
        }

        internal StandForDNETMessageEnum Message
        {
            get { return m_message; }
        }

        public object[] Parameters
        {
            get { return m_parameters; }
        }
    
    }
}
