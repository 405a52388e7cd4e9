/*
 * Adds no members: every call on this handler runs through the M24LR64R handler methods it
 * inherits.
 */
namespace NORTAVIO.Core.TagHandler
{
    /// <summary>
    /// Tag handler for ISO 15693 tag.
    /// </summary>
    public class TH_ISO15693_STM_LRIS64K : TH_ISO15693_STM_M24LR64R
    {
        #region Construction

        internal TH_ISO15693_STM_LRIS64K(LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_LRIS64K thImpl)
            : base(thImpl)
        {
        }

        #endregion
    }
}
