using LORNEBEX;
using LORNEBEX.TagHandler;

namespace NORTAVIO
{
    namespace Core
    {
        namespace TagHandler
        {
            /// <summary>
            /// Represents a tag handler for ISO 15693 Maxim SHA DS28E38.
            /// </summary>
            /// <remarks>
            /// <para>For more information see "Core: Tag Handler: ISO 15693: Maxim".</para>
            /// </remarks>
            /// <threadsafety>
            /// <para>All members of this type are thread safe.</para>
            /// </threadsafety> 
            public class TH_ISO15693_Maxim_MAX66100 : TH_ISO15693_Maxim
            {
                internal TH_ISO15693_Maxim_MAX66100(NortavioIscTagHandler_ISO15693_Maxim_MAX66100 thImpl)
                : base(thImpl)
                {
                }
            }
        }
    }
}
