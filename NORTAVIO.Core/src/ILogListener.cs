namespace NORTAVIO.Core
{
    /// <summary>
    /// This interface is used to listen for log messages,
    /// reader protocol messages respectively.
    /// To log FEDM messages it is necessary to register
    /// an instance that implements this interface
    /// in the FEDM.Core.ReaderPlugin.ReaderModule class.
    /// </summary>
    public interface ILogListener
    {
        /// <summary>
        /// This method is called when a new reader protocol has been received.
        /// </summary>
        /// <param name="direction">
        /// Reader protocol direction.
        /// 0: Sent by application to reader.
        /// 1: Received from reader to application.
        /// </param>
        /// <param name="logText">The log message.</param>
        void OnNewReaderProtocol(uint direction, string logText);
    }
}
