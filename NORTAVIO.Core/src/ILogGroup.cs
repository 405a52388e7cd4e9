/*
 * Relays the reader's protocol traffic to registered ILogListener objects and switches the native
 * protocol log on or off. Each ILogGroup creates one InnerSubscriber and registers it with the
 * reader for transmit and receive string events. On each event it loops over m_ListenerList and
 * forwards the text to every non-null listener. Adding and removing accept only event ID 1
 * (EventID.TRANSCEIVE_AS_STRING), and FedmException errors from the library are rethrown as
 * FeException.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

using LORNEBEX;


namespace NORTAVIO.Core
{
    public sealed class ILogGroup
    {
        private const int ERROR_PARAMETER_NO_OBJECT = -121;
        private const int ERROR_PARAMETER_INVALID = -106;

        private const int EVENT_TYPE_PROTOCOL = 1;
        private const int EVENT_TYPE_TRANSMIT_STRING = 2;
        private const int EVENT_TYPE_RECEIVE_STRING = 3;

        private FedmIscReader m_Reader;
        /// <summary>
        /// Untyped list of ILogListener objects, read by index on every event; each listener
        /// appears at most once because adding checks Contains first.
        /// </summary>
        private ArrayList m_ListenerList = new ArrayList();
        private InnerSubscriber m_InnerSubscriber;

        [DllImport("Feisc", EntryPoint = "FEISC_SetReaderPara", CharSet = CharSet.Ansi)]
        private static extern int FEISC_SetReaderPara(int readerHandle, string para, string value);

        internal ILogGroup(FedmIscReader reader)
        {
            m_Reader = reader;
            m_InnerSubscriber = new InnerSubscriber(this);
        }

        public void EnableLogging(bool enable)
        {
            // Sets the native "LogProt" reader parameter to "1" or "0" for this reader's handle;
            // the int returned by FEISC_SetReaderPara is discarded.
            if (enable)
                FEISC_SetReaderPara(m_Reader.GetReaderHandle(), "LogProt", "1");
            else
                FEISC_SetReaderPara(m_Reader.GetReaderHandle(), "LogProt", "0");
        }

        public void AddProtocolEventListener(ILogListener listener, uint eventID)
        {
            try
            {
                if (listener == null)
                    throw new FeException(ErrorCode.GetErrorText(ERROR_PARAMETER_NO_OBJECT), ERROR_PARAMETER_NO_OBJECT);
                
                if (eventID == 1)
                {
                    // A listener already in the list returns here, so it is neither added twice
                    // nor registered with the reader again.
                    if (m_ListenerList.Contains(listener))
                        return;

                    m_ListenerList.Add(listener);
                    // Registration runs for each newly added listener, not only the first, always
                    // with the same shared subscriber for event types 2 and 3.
                    m_Reader.AddEventListener(m_InnerSubscriber, EVENT_TYPE_TRANSMIT_STRING);
                    m_Reader.AddEventListener(m_InnerSubscriber, EVENT_TYPE_RECEIVE_STRING);
                }
                else
                    throw new FeException(ErrorCode.GetErrorText(ERROR_PARAMETER_INVALID), ERROR_PARAMETER_INVALID);
            }
            catch (FedmException ex)
            {
                throw new FeException(ex);
            }
        }

        public void RemoveProtocolEventListener(ILogListener listener, uint eventID)
        {
            try
            {
                if (eventID == 1)
                {
                    // Removing a listener that is not in the list does nothing, but the
                    // RemoveEventListener call for EVENT_TYPE_PROTOCOL below still runs on every
                    // call with eventID 1.
                    if (m_ListenerList.Contains(listener))
                        m_ListenerList.Remove(listener);

                    m_Reader.RemoveEventListener(m_InnerSubscriber, EVENT_TYPE_PROTOCOL);
                }
                else
                    throw new FeException(ErrorCode.GetErrorText(ERROR_PARAMETER_INVALID), ERROR_PARAMETER_INVALID);
            }
            catch (FedmException ex)
            {
                throw new FeException(ex);
            }
        }

        public enum EventID : uint
        {
            TRANSCEIVE_AS_STRING = 1
        }

        private class InnerSubscriber : FeIscListener
        {
            private ILogGroup m_Parent;

            public InnerSubscriber(ILogGroup parent) 
            {
                m_Parent = parent;
            }

            #region FeIscListener Member
            /// <summary>
            /// Send and receive strings are both forwarded with event ID 1, so a listener gets both
            /// directions under the same ID.
            /// </summary>
            public void OnSendProtocol(FedmIscReader reader, string sendString)
            {
                for (int i = 0; i < m_Parent.m_ListenerList.Count; i++)
                {
                    ILogListener listener = (ILogListener)m_Parent.m_ListenerList[i];

                    if (listener != null)
                        listener.OnNewReaderProtocol((uint)EventID.TRANSCEIVE_AS_STRING, sendString);
                }
            }

            public void OnReceiveProtocol(FedmIscReader reader, string receiveString)
            {
                for (int i = 0; i < m_Parent.m_ListenerList.Count; i++)
                {
                    ILogListener listener = (ILogListener)m_Parent.m_ListenerList[i];

                    if (listener != null)
                        listener.OnNewReaderProtocol((uint)EventID.TRANSCEIVE_AS_STRING, receiveString);
                }
            }

            /// <summary>
            /// The byte-array overloads are empty, so only the string forms of the traffic reach
            /// listeners.
            /// </summary>
            public void OnSendProtocol(FedmIscReader reader, byte[] sendProtocol)
            {
            }

            public void OnReceiveProtocol(FedmIscReader reader, byte[] receiveProtocol)
            {
            }
            #endregion
        }
    }
}
