namespace NORTAVIO.Core.TagHandler
{
    /// <summary>
    /// Tag handler for ISO 15693 tag.
    /// </summary>
    public class TH_ISO15693_TI : TH_ISO15693
    {
        #region Construction

        internal TH_ISO15693_TI(LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_TI thImpl)
            : base(thImpl)
        {
        }

        #endregion
    }
}
