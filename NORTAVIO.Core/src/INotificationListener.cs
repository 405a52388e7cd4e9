namespace NORTAVIO.Core
{
    /// <summary>
    /// This interface is used to receive notifications from the
    /// FEDM.Core.Notification.NotificationHandler class.
    /// </summary>
    public interface INotificationListener
    {
        /// <summary>
        /// This method is called when a new notification was receive.
        /// </summary>
        /// <param name="error">
        /// 0: No error occured.
        /// 1..127: Warning code.
        /// -128..0: Error code.
        /// </param>
        /// <param name="remoteIP">The sender's address.</param>
        /// <param name="portNr">The UDP/IP port number.</param>
        void OnNewNotification(int error, string remoteIP, uint portNr);

        /// <summary>
        /// This method is called when a new notification concerning an digital input
        /// occurs. Reader have to support parameter SET_IO_EVENT_ENABLE_INPUT or notification
        /// must be enabled (ios.set_notification_enable()) to call this method.
        /// </summary>
        /// <param name="error">
        /// 0: No error occured. 1..127: Warning code. -128..0: Error code.
        /// </param>
        /// <param name="input">
        /// Number of input. 1 for digital input 1 and so on.
        /// </param>
        /// <param name="remoteIP">The sender's address.</param>
        /// <param name="portNr">The UDP/IP port number.</param>
        void OnNewInput(int error, byte input, string remoteIP, uint portNr);

        /// <summary>
        /// This method is called when a new notification concerning an diagnostic event
        /// occurs. Reader have to support parameter SINGULAR_TAG_EVENT_TRANSMIT_DIAGNOSTIC or notification
        /// must be enabled (ios.set_notification_enable()) to call this method.
        /// </summary>
        /// <param name="error">
        /// 0: No error occured. 1..127: Warning code. -128..0: Error code.
        /// </param>
        /// <param name="diagnosticData">
        /// Received diagnostic status.
        /// </param>
        /// <param name="remoteIP">The sender's address.</param>
        /// <param name="portNr">The UDP/IP port number.</param>
        void OnNewReaderDiagnostic(int error, IInfoGroup.ReaderDiagnostic diagnosticData, string remoteIP, uint portNr);

        /// <summary>
        /// This method is called when a new notification for ISC.PRH202 is received.
        /// If bus address is unequal 0 reader has forwarded a request from pedestrian counter
        /// </summary>
        /// <param name="error">
        /// 0: No error occured. 1..127: Warning code. -128..0: Error code.
        /// </param>
        /// <param name="counter1">Counter value 1.</param>
        /// <param name="counter2">Counter value 2.</param>
        /// <param name="counter3">Counter value 3.</param>
        /// <param name="counter4">Counter value 4.</param>
        /// <param name="remoteIP">Sender's IP address.</param>
        /// <param name="portNr">Sender's port number.</param>
        /// <param name="busAddress">Bus address of pedestrian counter. Reader must 
        /// support parameter SET_INTF_OPTIONS_PEOPLE_COUNTER to get a value unequal 0.</param>
        void OnNewPeopleCounterEvent(int error, uint counter1, uint counter2, uint counter3, uint counter4,
                                     string remoteIP, uint portNr, uint busAddress);

    }
}
