using LORNEBEX;
using LORNEBEX.TagHandler;

namespace NORTAVIO
{
    namespace Core
    {
        namespace TagHandler
        {
            /// <summary>
            /// Represents a tag handler for ISO 15693 Maxim.
            /// </summary>
            /// <remarks>
            /// <para>For more information see "Core: Tag Handler: ISO 15693: Maxim".</para>
            /// </remarks>
            /// <threadsafety>
            /// <para>All members of this type are thread safe.</para>
            /// </threadsafety> 
            public class TH_ISO15693_Maxim : TH_ISO15693
            {
                internal TH_ISO15693_Maxim(NortavioIscTagHandler_ISO15693_Maxim thImpl)
                : base(thImpl)
                {
                }


            /// <summary>
            /// Gets the SHA error text for the specified SHA error code.
            /// </summary>
            /// <param name="errorCode">SHA error code.</param>
            /// <returns>SHA error text.</returns>
            public string GetErrorText(byte errorCode)
            {
                return ((NortavioIscTagHandler_ISO15693_Maxim)m_THImpl).GetErrorText(errorCode);
            }
        }
    }
}
}
