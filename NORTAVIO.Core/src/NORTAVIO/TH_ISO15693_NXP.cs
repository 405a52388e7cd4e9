using LORNEBEX;
using LORNEBEX.TagHandler;

namespace NORTAVIO
{
    namespace Core
    {
        namespace TagHandler
        {
            /// <summary>
            /// Represents a tag handler for ISO 15693 NXP.
            /// </summary>
            /// <remarks>
            /// <para>For more information see "Core: Tag Handler: ISO 15693: NXP".</para>
            /// </remarks>
            /// <threadsafety>
            /// <para>All members of this type are thread safe.</para>
            /// </threadsafety> 
            public class TH_ISO15693_NXP : TH_ISO15693
            {
                internal TH_ISO15693_NXP(NortavioIscTagHandler_ISO15693_NXP thImpl)
                : base(thImpl)
                {
                }
            }
        }
    }
}
