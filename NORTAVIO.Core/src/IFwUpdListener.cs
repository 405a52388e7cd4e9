namespace NORTAVIO.Core
{
    /// <summary>
    /// This interface allows the receipt of firmware update notifications.
    /// </summary>
    public interface IFwUpdListener
    {
        /// <summary>
        /// This method is called when a new firmware update message is received.
        /// </summary>
        /// <param name="msgMode">Error: 0, Info: 1, Progress: 2.</param>
        /// <param name="errorCode">Error code or 0 in case of info or progress notice.</param>
        /// <param name="progressCounter">Progress counter between 0 and given counterLimit.</param>
        /// <param name="counterLimit">Progress counter limit.</param>
        /// <param name="message">Error/info message.</param>
        void OnNewFwUpdMessage(int msgMode, int errorCode, int progressCounter, int counterLimit, string message);
    }
}
