using LORNEBEX;
using LORNEBEX.TagHandler;

namespace NORTAVIO.Core.TagHandler
{
    /// <summary>
    /// TagHandler class for TagHandler <see cref="T:FedmIscTagHandler_ISO15693_STM"/>
    /// </summary> 
    /// <remarks>
    /// <para>
    /// Implements access to STM ISO 15693 transponder.
    /// </para>
    /// <para>
    /// Use <see cref="M:FeReader.GetTagHandler(uint, string)"/> to get an instance of this tag handler.
    /// </para>
    /// </remarks>
    public class TH_ISO15693_STM : TH_ISO15693
    {
        internal TH_ISO15693_STM(FedmIscTagHandler_ISO15693_STM thImpl)
            : base(thImpl)
        {
        }
    }
}
