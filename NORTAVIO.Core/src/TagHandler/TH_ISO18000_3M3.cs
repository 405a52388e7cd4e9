namespace NORTAVIO.Core.TagHandler
{
    /// <summary>
    /// Tag handler for ISO 18000-3 Mode 3 tag.
    /// </summary>
    public class TH_ISO18000_3M3 : TH_Base
    {
        #region Construction

        internal TH_ISO18000_3M3(LORNEBEX.TagHandler.FedmIscTagHandler_ISO18000_3M3 thImpl)
            : base(thImpl)
        {
        }

        #endregion
    }
}
