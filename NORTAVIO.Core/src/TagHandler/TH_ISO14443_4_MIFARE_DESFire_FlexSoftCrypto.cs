/*
 * Wraps a tag-handler object from the LORNEBEX library so that callers of NORTAVIO.Core can run
 * FlexSoftCrypto card commands and see only FeException on failure. The single field m_THImpl, set
 * by the internal constructor, is the only state, and every command method forwards its arguments
 * unchanged to the method of the same name on it. A negative result is turned into a thrown
 * FeException carrying that number and the text from ErrorCode.GetErrorText, while zero or a
 * positive result is returned as uint. FedmException, FePortDriverException and
 * FeReaderDriverException raised by the call are rewrapped as FeException, and GetErrorSource and
 * GetErrorCode read the failure details held by m_THImpl.
 */
namespace NORTAVIO.Core.TagHandler
{
    /// <summary>
    /// FlexSoftCrypto包含的函数。
    /// </summary>
    public class TH_ISO14443_4_MIFARE_DESFire_FlexSoftCrypto
    {
        /// <summary>
        /// The wrapped handler, assigned only in the constructor and never replaced in this class.
        /// There is no other field, so anything that links one call to the next, such as the error
        /// source and error code read back by GetErrorSource and GetErrorCode, is held by this
        /// object and not by the wrapper.
        /// </summary>
        private LORNEBEX.TagHandler.FedmIscTagHandler_ISO14443_4_MIFARE_DESFire_FlexSoftCrypto m_THImpl;

        /// <summary>
        /// 构造FEDM.Core.TagHandler.TH_ISO14443_4_MIFARE_DESFire_FlexSoftCrypto对象，在FedmIscReader对象中使用。
        /// </summary>
        internal TH_ISO14443_4_MIFARE_DESFire_FlexSoftCrypto(LORNEBEX.TagHandler.FedmIscTagHandler_ISO14443_4_MIFARE_DESFire_FlexSoftCrypto thImpl)
        {
            // Precondition: thImpl must be non-null, because it is stored as given and every
            // public method dereferences m_THImpl; a null here would only show up as a
            // NullReferenceException on the first call. The internal modifier means only code in
            // this assembly can build the wrapper.
            m_THImpl = thImpl;
        }
        /// <summary>
        /// 在出错的情况下，此方法获取在Tag Handler(TH)中的错误源。
        /// 在FlexSoftCrypto协议中，错误代码有3中的错误源：PCD，PICC和TH。
        /// 在操作成功的情况下，不会修改错误源和错误代码的值。
        /// </summary>
        /// <returns>
        /// 返回错误源。
        /// ERROR_SOURCE_PCD
        /// ERROR_SOURCE_PICC
        /// ERROR_SOURCE_TH
        /// </returns>
        public byte GetErrorSource()
        {
            // Unlike the command methods, there is no try block here, so the byte from m_THImpl is
            // returned as is and any exception it raises reaches the caller as its own type, not
            // as FeException.
            return m_THImpl.GetErrorSource();
        }
        /// <summary>
        /// 在出错的情况下，此方法获取在tag handler(TH)中的错误代码。
        /// 在FlexSoftCrypto协议中，错误代码有3中的错误源：PCD，PICC和TH。
        /// 对于不成功的操作，该方法检查eErrorSource变量中的错误源。在调用
        /// GetErrorSource()方法后，对应相应的设备包含定义的错误代码。
        /// 在操作成功的情况下，不会修改错误源和错误代码的值。
        /// </summary>
        /// <returns>
        /// 返回错误代码。
        /// TH_NO_ERROR
        /// TH_ERROR
        /// SIZE_OF_TRANSMIT_BUFFER_TOO_SMALL
        /// SIZE_OF_RECEIVE_BUFFER_TOO_SMALL
        /// INVALID_PARAMETER_PASSED
        /// </returns>
        public uint GetErrorCode()
        {
            // Same plain pass-through as GetErrorSource, with no exception translation. A caller
            // that catches the FeException thrown by a command can call this afterwards, because
            // the throw path of each command makes no further call on m_THImpl before leaving.
            return m_THImpl.GetErrorCode();
        }
        /// <summary>
        /// FlexSoftCrypto Authenticate。
        /// </summary>
        /// <param name="readerKeyIndex">指向要用于认证的解密密钥的指针。</param>
        /// <param name="DESFireKeyNo">密码编码键在空的应用级别中使用，使用的密钥必须是AES密钥。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint Authenticate(byte readerKeyIndex, byte DESFireKeyNo)
        {
            // The try covers both the delegated call and the sign check. The three catch clauses
            // below convert only those three LORNEBEX exception types, so callers see FeException
            // for them, and any exception of another type leaves the method unchanged.
            try
            {
                // readerKeyIndex and DESFireKeyNo reach m_THImpl exactly as given; this wrapper
                // checks neither range nor key type, so an invalid index is reported only through
                // the returned code or an exception from the inner call.
                int returnCode = m_THImpl.Authenticate(readerKeyIndex, DESFireKeyNo);
                // The sign alone decides the outcome: every negative value is a failure and every
                // value of zero or more passes. For example, a returnCode of 0 leads to a return
                // of 0u, while -3 goes to the throw below.
                if (returnCode < 0)
                {
                    // The exception carries both the message looked up by ErrorCode.GetErrorText
                    // and the numeric code, so a catcher can branch on the number instead of
                    // parsing text. Traced example: returnCode -3 raises
                    // FeException(ErrorCode.GetErrorText(-3), -3).
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                // Reached only when returnCode is zero or more, so the conversion to uint keeps
                // the value: 0 stays 0 and 12 stays 12, and no negative number can turn into a
                // large unsigned value here.
                return (uint)returnCode;
            }
            catch(LORNEBEX.FedmException e)
            {
                // Converts FedmException into FeException through the constructor that takes the
                // caught exception, so code above this class does not need to reference the
                // LORNEBEX exception types.
                throw new FeException(e);
            }
            catch(LORNEBEX.FePortDriverException e)
            {
                // FePortDriverException gets the same conversion; the catch clauses are tried in
                // order, and an exception matches the first of them whose type it is or derives
                // from.
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                // Last of the three converted types. If FeException itself were derived from one
                // of these three, the FeException thrown for a negative result above would be
                // caught here and wrapped again; otherwise it passes straight out.
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto ChangeKeySettings。
        /// </summary>
        /// <param name="newKeySettings">空应用级别的新密钥配置。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint ChangeKeySettings(byte newKeySettings)
        {
            try
            {
                // newKeySettings is a single byte forwarded unchanged; the wrapper never reads or
                // alters its bits, so the meaning of each bit is fixed by m_THImpl and the card.
                int returnCode = m_THImpl.ChangeKeySettings(newKeySettings);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                // A non-negative result from ChangeKeySettings is handed back as is, so a caller
                // comparing against TH_NO_ERROR sees exactly the value m_THImpl produced.
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto GetKeySettings。
        /// </summary>
        /// <param name="responseData">包含返回数据的缓冲区，详情参阅Tag Handler API技术文档。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint GetKeySettings(out byte[] responseData)
        {
            try
            {
                // responseData is passed on as an out argument, so the compiler requires m_THImpl
                // to assign it on every normal return; its layout is decided by m_THImpl and is
                // not parsed here.
                int returnCode = m_THImpl.GetKeySettings(out responseData);
                if (returnCode < 0)
                {
                    // On a negative code the method throws, so the caller gets no return value and
                    // should not use responseData as the result of this call.
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto ChangeKey。
        /// </summary>
        /// <param name="applicationID">要更改的DESFire应用程序的标识符，假设该APP允许更改密钥。
        /// 格式：按照“Tag Handler API.pdf”中的要求，输入到缓冲区。</param>
        /// <param name="readerKeyIndex">指向用户选择的用于认证的AES密钥的指针。</param>
        /// <param name="DESFireKeyNo">解密密钥在空的应用级别中使用或者使用的密钥必须是AES密钥。</param>
        /// <param name="keyNoToBeChanged">用于保存用于认证的DESFire编码的AES密钥。</param>
        /// <param name="AESNewKeyVersion">用于设置要改变的DESFire码的AES密钥的版本，详情参阅“MiFare DESFire Specification Rev. 1.0 2003-01-14”或者“Tag Handler API.pdf”。</param>
        /// <param name="oldKey">要被改变的旧AES密钥，长度必须为16。</param>
        /// <param name="newKey">要被改变的新AES密钥，长度必须为16。</param>
        public uint ChangeKey(uint applicationID, byte readerKeyIndex, byte DESFireKeyNo,
            byte keyNoToBeChanged, byte AESNewKeyVersion, string oldKey, string newKey)
        {
            try
            {
                // oldKey and newKey are strings forwarded unchanged, together with applicationID
                // and the three key bytes, in the same order as the signature. This wrapper does
                // not check the 16-character length or the content of either key string, and a
                // null string is passed on as null.
                int returnCode = m_THImpl.ChangeKey(applicationID,
                                                    readerKeyIndex,
                                                    DESFireKeyNo,
                                                    keyNoToBeChanged,
                                                    AESNewKeyVersion,
                                                    oldKey,
                                                    newKey);
                if (returnCode < 0)
                {
                    // A failed key change surfaces only as this exception; the wrapper does not
                    // retry and does not restore anything on the card, so after a throw the caller
                    // has to query the key state again, for example through GetKeyVersion.
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto GetKeyVersion。
        /// </summary>
        /// <param name="DESFireKeyNo">空应用级别使用的密钥,取值和“Tag Handler API.pdf”中的KeyNo相同。</param>
        /// <param name="responseData">包含返回数据的缓冲区，详情参阅Tag Handler API技术文档。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint GetKeyVersion(byte DESFireKeyNo, out byte[] responseData)
        {
            try
            {
                // DESFireKeyNo is forwarded without a range check, and the version data comes back
                // only in responseData; the uint returned is the status code from m_THImpl.
                int returnCode = m_THImpl.GetKeyVersion(DESFireKeyNo, out responseData);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                // Zero or a positive status is returned unchanged; the key version itself is never
                // in this return value, only in the out array.
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto CreateApplication。
        /// </summary>
        /// <param name="piccLevelFlags">Tag Handler命令配置，通过“OR”组合。
        /// 指示是否使用了25位的ISOFileID，是否发送CommandSet位设置到PICC/DESFire。
        /// WITH_CUSTOM_DF_FID
        /// USE_APP_CRYPTO
        /// SEND_COMMANDSET_BYTE
        /// NO_SEL_APPLICATION</param>
        /// <param name="applicationID">创建该DESFire应用程序的应用程序ID。</param>
        /// <param name="keySetting1">keySetting1配置。</param>
        /// <param name="keySetting2">keySetting2配置。</param>
        /// <param name="ISOFileID">选择DESFire应用程序所需要的ISOFileiD。目前，这个值仅仅用于PICC级别。这必须是语义上有意义的DF-ID，比如DESFire EV1说明中定义的那样。
        /// 注意只有piccLevelFlags设置了WITH_CUSTOM_DF_FID才会使用这个字段。
        /// </param>
        /// <param name="DFName">DESFire应用程序的封装的DF-名。注意只有piccLevelFlags设置了WITH_CUSTOM_DF_FID才会使用这个字段。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint CreateApplication(byte piccLevelFlags, uint applicationID, byte keySetting1, byte keySetting2,
            uint ISOFileID, string DFName)
        {
            try
            {
                // ISOFileID and DFName are always forwarded, even when piccLevelFlags lacks
                // WITH_CUSTOM_DF_FID; whether they are then ignored is decided inside m_THImpl,
                // not here. piccLevelFlags is a single byte in which the documented flags are
                // combined with bitwise OR, for example USE_APP_CRYPTO | SEND_COMMANDSET_BYTE, and
                // the wrapper never inspects those bits.
                int returnCode = m_THImpl.CreateApplication(piccLevelFlags,
                                                            applicationID,
                                                            keySetting1,
                                                            keySetting2,
                                                            ISOFileID,
                                                            DFName);
                // The same sign rule as every other command: a negative code from
                // CreateApplication throws FeException, so callers do not have to test the
                // returned uint for failure.
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            } 
        }
        /// <summary>
        /// FlexSoftCrypto DeleteApplication。
        /// </summary>
        /// <param name="piccLevelFlags">Tag Handler命令配置。</param>
        /// <param name="applicationID">要删除的DESFire应用程序的应用程序ID。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint DeleteApplication(byte piccLevelFlags, uint applicationID)
        {
            try
            {
                // piccLevelFlags and applicationID pass through unchanged; this class keeps no
                // list of applications, so deleting one does not update any state held by the
                // wrapper.
                int returnCode = m_THImpl.DeleteApplication(piccLevelFlags, applicationID);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto GetApplicationIDs。
        /// </summary>
        /// <param name="piccLevelFlags">Tag Handler命令配置。</param>
        /// <param name="responseData">包含返回数据的缓冲区，详情参阅Tag Handler API技术文档。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint GetApplicationIDs(byte piccLevelFlags, out byte[] responseData)
        {
            try
            {
                // The list of application identifiers comes back only in responseData; the wrapper
                // neither counts nor decodes its entries.
                int returnCode = m_THImpl.GetApplicationIDs(piccLevelFlags, out responseData);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto FreeMemory。
        /// </summary>
        /// <param name="piccLevelFlags">Tag Handler命令配置。</param>
        /// <param name="responseData">包含返回数据的缓冲区，详情参阅Tag Handler API技术文档。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint FreeMemory(byte piccLevelFlags, out byte[] responseData)
        {
            try
            {
                // Any memory figure comes back in the responseData array; the uint return value is
                // the status from m_THImpl, not a size.
                int returnCode = m_THImpl.FreeMemory(piccLevelFlags, out responseData);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto GetDFNames。
        /// </summary>
        /// <param name="piccLevelFlags">Tag Handler命令配置。</param>
        /// <param name="responseData">包含返回数据的缓冲区，详情参阅Tag Handler API技术文档。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint GetDFNames(byte piccLevelFlags, out byte[] responseData)
        {
            try
            {
                // Forwards piccLevelFlags and hands back whatever byte array m_THImpl assigns; an
                // empty result is returned as given, with no special handling here.
                int returnCode = m_THImpl.GetDFNames(piccLevelFlags, out responseData);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto SelectApplication。
        /// </summary>
        /// <param name="piccLevelFlags">Tag Handler命令配置。
        /// NO_SELECT_APPLICATION</param>
        /// <param name="applicationID">指向注册DESFire应用程序的应用程序标识符。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint SelectApplication(byte piccLevelFlags, uint applicationID)
        {
            try
            {
                // The class keeps no record of which applicationID was selected, so keeping track
                // of the active application between this call and later commands that take
                // applicationLevelFlags or dataManipulationFlags is left to the caller and
                // m_THImpl.
                int returnCode = m_THImpl.SelectApplication(piccLevelFlags, applicationID);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                // A non-negative status from SelectApplication is returned unchanged and says
                // nothing more about the selected application than the code itself.
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto FormatPICC。
        /// </summary>
        /// <param name="piccLevelFlags">Tag Handler命令配置。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint FormatPICC(byte piccLevelFlags)
        {
            try
            {
                // The wrapper adds no confirmation or guard before forwarding; the single flags
                // byte goes straight to m_THImpl, and the only outcomes are a returned status or
                // an FeException.
                int returnCode = m_THImpl.FormatPICC(piccLevelFlags);
                if (returnCode < 0)
                {
                    // A negative result is converted here exactly as for the other commands, with
                    // the text from ErrorCode.GetErrorText and the unchanged negative number.
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto GetVersion。
        /// </summary>
        /// <param name="piccLevelFlags">Tag Handler命令配置。</param>
        /// <param name="responseData">包含返回数据的缓冲区，详情参阅Tag Handler API技术文档。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint GetVersion(byte piccLevelFlags, out byte[] responseData)
        {
            try
            {
                // The version bytes are returned in responseData as produced by m_THImpl; no field
                // is parsed or stored by this class.
                int returnCode = m_THImpl.GetVersion(piccLevelFlags, out responseData);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto GetCardUID。
        /// </summary>
        /// <param name="piccLevelFlags">Tag Handler命令配置。</param>
        /// <param name="responseData">包含返回数据的缓冲区，详情参阅Tag Handler API技术文档。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint GetCardUID(byte piccLevelFlags, out byte[] responseData)
        {
            try
            {
                // The card identifier comes back as a byte array in responseData; its length is
                // whatever m_THImpl sets, and the wrapper does not check it.
                int returnCode = m_THImpl.GetCardUID(piccLevelFlags, out responseData);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto SetConfiguration。
        /// </summary>
        /// <param name="piccLevelFlags">Tag Handler命令配置。</param>
        /// <param name="requestData">configurationOption格式：参阅Tag Handler API技术文档。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint SetConfiguration(byte piccLevelFlags, byte[] requestData)
        {
            try
            {
                // requestData is passed as the same array reference, not a copy; a null or empty
                // array is not checked here and reaches m_THImpl as given.
                int returnCode = m_THImpl.SetConfiguration(piccLevelFlags, requestData);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                // Zero or a positive status is returned unchanged, which callers usually compare
                // with TH_NO_ERROR.
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto ChangeFileSettings。
        /// </summary>
        /// <param name="applicationLevelFlags">Tag Handler命令配置。</param>
        /// <param name="fileNo">文件号-更改访问权限的文件号取值范围为0x00-0x1F。</param>
        /// <param name="newFileCommSettings">新的通讯模式：0x00-plain，0x01-plain with MAC，
        /// 0x03-enciphered。</param>
        /// <param name="newFileReadWriteAccessRights">高四位为Read访问权限，低四位为Write访问权限。</param>
        /// <param name="newFileChangeAccessRights">高四位为Change访问权限，低四位为Read&Write访问权限。</param>
        /// <param name="newFileReadAccessRights">高四位为Read访问权限，低四位未使用。</param>
        /// <param name="newFileWriteAccessRights">高四位为Write访问权限，低四位未使用。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint ChangeFileSettings(byte applicationLevelFlags, byte fileNo, byte newFileCommSettings,
            byte newFileReadWriteAccessRights, byte newFileChangeAccessRights, byte newFileReadAccessRights,
            byte newFileWriteAccessRights)
        {
            try
            {
                // The seven arguments are forwarded in signature order. Since all four
                // access-right parameters are bytes, swapping two of them at this call would still
                // compile, so their order must match m_THImpl's parameter list. Packing example
                // from the parameter docs: a Read right of 0x1 and a Write right of 0x2 give
                // newFileReadWriteAccessRights = (0x1 << 4) | 0x2 = 0x12.
                int returnCode = m_THImpl.ChangeFileSettings(applicationLevelFlags, fileNo,
                    newFileCommSettings, newFileReadWriteAccessRights, newFileChangeAccessRights,
                    newFileReadAccessRights, newFileWriteAccessRights);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto GetFileIDs。
        /// </summary>
        /// <param name="applicationLevelFlags">Tag Handler命令配置。</param>
        /// <param name="responseData">包含返回数据的缓冲区，详情参阅Tag Handler API技术文档。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint GetFileIDs(byte applicationLevelFlags, out byte[] responseData)
        {
            try
            {
                // applicationLevelFlags is forwarded unchanged; the file numbers come back in
                // responseData and are not decoded here.
                int returnCode = m_THImpl.GetFileIDs(applicationLevelFlags, out responseData);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto GetFileSettings。
        /// </summary>
        /// <param name="applicationLevelFlags">Tag Handler命令配置。</param>
        /// <param name="fileNo">文件号-要检索设置的文件号 取值范围为0x00-0x1F。</param>
        /// <param name="responseData">包含返回数据的缓冲区，详情参阅Tag Handler API技术文档。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint GetFileSettings(byte applicationLevelFlags, byte fileNo, out byte[] responseData)
        {
            try
            {
                // fileNo is not limited to 0x00–0x1F by this wrapper; a value such as 0x20 still
                // reaches m_THImpl, and any rejection shows up as a negative code and therefore as
                // an FeException.
                int returnCode = m_THImpl.GetFileSettings(applicationLevelFlags, fileNo, out responseData);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto CreateStdDataFile。
        /// </summary>
        /// <param name="applicationLevelFlags">Tag Handler命令配置。</param>
        /// <param name="fileNo">文件号。</param>
        /// <param name="ISOFileID">ISO文件标识符。</param>
        /// <param name="fileCommSettings">通讯模式：0x00-plain，0x01-plain with MAC，0x03-enciphered。</param>
        /// <param name="fileReadWriteAccessRights">高四位为Read访问权限，低四位为Write访问权限。</param>
        /// <param name="fileChangeAccessRights">高四位为Change访问权限，低四位为Read&Write访问权限。</param>
        /// <param name="fileReadAccessRights">高四位为Read访问权限，低四位未使用。</param>
        /// <param name="fileWriteAccessRights">高四位为Write访问权限，低四位未使用。</param>
        /// <param name="fileSize">文件大小。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint CreateStdDataFile(byte applicationLevelFlags, byte fileNo, uint ISOFileID, byte fileCommSettings,
            byte fileReadWriteAccessRights, byte fileChangeAccessRights, byte fileReadAccessRights,
            byte fileWriteAccessRights, uint fileSize)
        {
            try
            {
                // The nine arguments follow the signature order. As in ChangeFileSettings, the
                // four access-right bytes are all of type byte, so the compiler cannot catch a
                // swap between them at this call. fileSize is a uint passed unchanged, with no
                // size check here.
                int returnCode = m_THImpl.CreateStdDataFile(applicationLevelFlags, fileNo, ISOFileID,
                    fileCommSettings, fileReadWriteAccessRights, fileChangeAccessRights, fileReadAccessRights,
                    fileWriteAccessRights, fileSize);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                // A non-negative result from CreateStdDataFile is returned unchanged; failures
                // never reach this line because they are thrown just above.
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto CreateBackupDataFile。
        /// </summary>
        /// <param name="applicationLevelFlags">Tag Handler命令配置。</param>
        /// <param name="fileNo">文件号。</param>
        /// <param name="ISOFileID">ISO文件标识符。</param>
        /// <param name="fileCommSettings">通讯模式：0x00-plain，0x01-plain with MAC，0x03-enciphered。</param>
        /// <param name="fileReadWriteAccessRights">高四位为Read访问权限，低四位为Write访问权限。</param>
        /// <param name="fileChangeAccessRights">高四位为Change访问权限，低四位为Read&Write访问权限。</param>
        /// <param name="fileReadAccessRights">高四位为Read访问权限，低四位未使用。</param>
        /// <param name="fileWriteAccessRights">高四位为Write访问权限，低四位未使用。</param>
        /// <param name="fileSize">文件大小。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint CreateBackupDataFile(byte applicationLevelFlags, byte fileNo, uint ISOFileID, byte fileCommSettings,
            byte fileReadWriteAccessRights, byte fileChangeAccessRights, byte fileReadAccessRights,
            byte fileWriteAccessRights, uint fileSize)
        {
            try
            {
                // Same parameter list and order as CreateStdDataFile; only the method called on
                // m_THImpl differs, so a change to one signature usually has to be mirrored in the
                // other.
                int returnCode = m_THImpl.CreateBackupDataFile(applicationLevelFlags, fileNo, ISOFileID,
                    fileCommSettings, fileReadWriteAccessRights, fileChangeAccessRights, fileReadAccessRights,
                    fileWriteAccessRights, fileSize);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto CreateValueFile。
        /// </summary>
        /// <param name="applicationLevelFlags">Tag Handler命令配置。</param>
        /// <param name="fileNo">文件号。</param>
        /// <param name="fileCommSettings">通讯模式。</param>
        /// <param name="fileReadWriteAccessRights">高四位为Read访问权限，低四位为Write访问权限。</param>
        /// <param name="fileChangeAccessRights">高四位为Change访问权限，低四位为Read&Write访问权限。</param>
        /// <param name="fileReadAccessRights">高四位为Read访问权限，低四位未使用。</param>
        /// <param name="fileWriteAccessRights">高四位为Write访问权限，低四位未使用。</param>
        /// <param name="lowerLimit">最小值。</param>
        /// <param name="upperLimit">最大值。</param>
        /// <param name="value">当前值。</param>
        /// <param name="limitedCreditEnabled">限制增加值。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint CreateValueFile(byte applicationLevelFlags, byte fileNo, byte fileCommSettings,
            byte fileReadWriteAccessRights, byte fileChangeAccessRights, byte fileReadAccessRights,
            byte fileWriteAccessRights, uint lowerLimit, uint upperLimit, uint value, byte limitedCreditEnabled)
        {
            try
            {
                // This file type takes no ISOFileID. lowerLimit, upperLimit and value are uint
                // values forwarded unchanged, and nothing here checks that lowerLimit <= value <=
                // upperLimit; for example, lowerLimit 100 with value 50 still reaches m_THImpl,
                // and any rejection comes back as a negative code.
                int returnCode = m_THImpl.CreateValueFile(applicationLevelFlags, fileNo, fileCommSettings,
                    fileReadWriteAccessRights, fileChangeAccessRights, fileReadAccessRights, fileWriteAccessRights,
                    lowerLimit, upperLimit, value, limitedCreditEnabled);
                // The negative-code check covers bad limits as well as communication failures;
                // both arrive as FeException, told apart only by the code and its message text.
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto CreateLinearRecordFile。
        /// </summary>
        /// <param name="applicationLevelFlags">Tag Handler命令配置。</param>
        /// <param name="fileNo">文件号。</param>
        /// <param name="ISOFileID">ISO文件标识符。</param>
        /// <param name="fileCommSettings">通讯模式。</param>
        /// <param name="fileReadWriteAccessRights">高四位为Read访问权限，低四位为Write访问权限。</param>
        /// <param name="fileChangeAccessRights">高四位为Change访问权限，低四位为Read&Write访问权限。</param>
        /// <param name="fileReadAccessRights">高四位为Read访问权限，低四位未使用。</param>
        /// <param name="fileWriteAccessRights">高四位为Write访问权限，低四位未使用。</param>
        /// <param name="recordSize">记录大小。</param>
        /// <param name="maxNoOfRecords">最大记录量。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint CreateLinearRecordFile(byte applicationLevelFlags, byte fileNo, uint ISOFileID,
            byte fileCommSettings, byte fileReadWriteAccessRights, byte fileChangeAccessRights,
            byte fileReadAccessRights, byte fileWriteAccessRights, uint recordSize, uint maxNoOfRecords)
        {
            try
            {
                // recordSize and maxNoOfRecords are separate uint values forwarded as given; no
                // product or total size is computed here, so no arithmetic in the wrapper can
                // overflow.
                int returnCode = m_THImpl.CreateLinearRecordFile(applicationLevelFlags, fileNo, ISOFileID, 
                    fileCommSettings, fileReadWriteAccessRights, fileChangeAccessRights, fileReadAccessRights,
                    fileWriteAccessRights, recordSize, maxNoOfRecords);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto CreateCyclicRecordFile。
        /// </summary>
        /// <param name="applicationLevelFlags">Tag Handler命令配置。</param>
        /// <param name="fileNo">文件号。</param>
        /// <param name="ISOFileID">ISO文件标识符。</param>
        /// <param name="fileCommSettings">通讯模式。</param>
        /// <param name="fileReadWriteAccessRights">高四位为Read访问权限，低四位为Write访问权限。</param>
        /// <param name="fileChangeAccessRights">高四位为Change访问权限，低四位为Read&Write访问权限。</param>
        /// <param name="fileReadAccessRights">高四位为Read访问权限，低四位未使用。</param>
        /// <param name="fileWriteAccessRights">高四位为Write访问权限，低四位未使用。</param>
        /// <param name="recordSize">记录大小。</param>
        /// <param name="maxNoOfRecords">最大记录量。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint CreateCyclicRecordFile(byte applicationLevelFlags, byte fileNo, uint ISOFileID,
            byte fileCommSettings, byte fileReadWriteAccessRights, byte fileChangeAccessRights,
            byte fileReadAccessRights, byte fileWriteAccessRights, uint recordSize, uint maxNoOfRecords)
        {
            try
            {
                // Same signature and argument order as CreateLinearRecordFile; only the target
                // method on m_THImpl differs, so the two should be kept in step when either is
                // changed.
                int returnCode = m_THImpl.CreateCyclicRecordFile(applicationLevelFlags, fileNo, ISOFileID,
                    fileCommSettings, fileReadWriteAccessRights, fileChangeAccessRights, fileReadAccessRights,
                    fileWriteAccessRights, recordSize, maxNoOfRecords);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto DeleteFile。
        /// </summary>
        /// <param name="applicationLevelFlags">Tag Handler命令配置。</param>
        /// <param name="fileNo">文件号。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint DeleteFile(byte applicationLevelFlags, byte fileNo)
        {
            try
            {
                // Two bytes forwarded unchanged; deleting a file changes no state in this class,
                // so file numbers obtained earlier from GetFileIDs are not refreshed here.
                int returnCode = m_THImpl.DeleteFile(applicationLevelFlags, fileNo);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto GetISOFileIDs。
        /// </summary>
        /// <param name="applicationLevelFlags">Tag Handler命令配置。</param>
        /// <param name="responseData">包含返回数据的缓冲区，详情参阅Tag Handler API技术文档。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint GetISOFileIDs(byte applicationLevelFlags, out byte[] responseData)
        {
            try
            {
                // The ISO file identifiers come back only in responseData; the wrapper neither
                // splits nor validates them.
                int returnCode = m_THImpl.GetISOFileIDs(applicationLevelFlags, out responseData);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto ReadStandardData。
        /// </summary>
        /// <param name="dataManipulationFlags">Tag Handler命令配置。</param>
        /// <param name="fileNo">要访问的文件号。</param>
        /// <param name="fileCommSettings">fileCommSettings与CreateFile命令中的一个一致。
        /// plain communication-0x00，plain communication securad by MACing-0x01，
        /// enciphered communication-0x03。</param>
        /// <param name="fileOffset">所需数据区的偏移量。</param>
        /// <param name="fileLen">要读数据的长度；如果值0x000000，则整个后续部分的数据区将被读出。</param>
        /// <param name="fileData">读取出的数据。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint ReadStandardData(byte dataManipulationFlags, byte fileNo, byte fileCommSettings,
            uint fileOffset, uint fileLen, out byte[] fileData)
        {
            try
            {
                // fileOffset and fileLen are uint values passed without a range check, and
                // fileData is the out array filled by m_THImpl. The fileCommSettings passed here
                // is the caller's own copy of the value given when the file was created; the
                // wrapper does not look it up.
                int returnCode = m_THImpl.ReadStandardData(dataManipulationFlags, fileNo, fileCommSettings,
                    fileOffset, fileLen,  out fileData);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                // On success the data is in fileData and the return value is only the status, so a
                // caller reading zero bytes still gets a status of zero or more here, not an
                // exception.
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto WriteStandardData。
        /// </summary>
        /// <param name="dataManipulationFlags">Tag Handler命令配置。</param>
        /// <param name="fileNo">要访问的文件号。</param>
        /// <param name="fileCommSettings">fileCommSettings与CreateFile命令中的一个一致。plain 
        /// communication-0x00，plain communication securad by MACing-0x01，enciphered 
        /// communication-0x03。</param>
        /// <param name="fileOffset">数据区中的偏移量。</param>
        /// <param name="fileLen">真实要写的数据长度。</param>
        /// <param name="fileData">要写进去的数据。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint WriteStandardData(byte dataManipulationFlags, byte fileNo, byte fileCommSettings, uint fileOffset,
            uint fileLen, byte[] fileData)
        {
            try
            {
                // fileLen and fileData are both forwarded, and nothing here checks that they
                // agree: for example, fileLen 8 with a 4-byte array reaches m_THImpl unchanged,
                // and a null fileData is passed on as null.
                int returnCode = m_THImpl.WriteStandardData(dataManipulationFlags, fileNo, fileCommSettings,
                    fileOffset, fileLen, fileData);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                // A non-negative status from WriteStandardData is returned as is; the wrapper
                // reports no count of bytes written beyond that code.
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto GetValue。
        /// </summary>
        /// <param name="dataManipulationFlags">Tag Handler命令配置。</param>
        /// <param name="fileNo">要访问的文件号。</param>
        /// <param name="fileCommSettings">fileCommSettings与CreateFile命令中的一个一致。plain
        /// communication-0x00，plain communication securad by MACing-0x01，enciphered 
        /// communication-0x03。</param>
        /// <param name="value">包含返回的文件内容。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint GetValue(byte dataManipulationFlags, byte fileNo, byte fileCommSettings, out uint value)
        {
            try
            {
                // value is an out uint assigned by m_THImpl; the file contents arrive there, while
                // the returned uint is the status code.
                int returnCode = m_THImpl.GetValue(dataManipulationFlags, fileNo, fileCommSettings, out value);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                // Reached only on success, so a caller can treat value as filled whenever this
                // method returns normally.
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto Credit。
        /// </summary>
        /// <param name="dataManipulationFlags">Tag Handler命令配置。</param>
        /// <param name="fileNo">要访问的文件号。</param>
        /// <param name="fileCommSettings">fileCommSettings与CreateFile命令中的一个一致。
        /// plain communication-0x00，plain communication securad by MACing-0x01，enciphered
        /// communication-0x03。</param>
        /// <param name="creditValue">添加的值。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint Credit(byte dataManipulationFlags, byte fileNo, byte fileCommSettings, uint creditValue)
        {
            try
            {
                // creditValue is a uint forwarded unchanged; no addition is done in the wrapper,
                // so the new balance is never computed here and cannot overflow here.
                int returnCode = m_THImpl.Credit(dataManipulationFlags, fileNo, fileCommSettings, creditValue);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto Debit。
        /// </summary>
        /// <param name="dataManipulationFlags">Tag Handler命令配置。</param>
        /// <param name="fileNo">要访问的文件号。</param>
        /// <param name="fileCommSettings">fileCommSettings与CreateFile命令中的一个一致。
        /// plain communication-0x00，plain communication securad by MACing-0x01，enciphered 
        /// communication-0x03。</param>
        /// <param name="debitValue">减去的值。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint Debit(byte dataManipulationFlags, byte fileNo, byte fileCommSettings, uint debitValue)
        {
            try
            {
                // debitValue is forwarded unchanged and no subtraction happens in the wrapper;
                // whether the result may fall below the file's lower limit is decided by m_THImpl
                // and the card, and a rejection comes back as a negative code.
                int returnCode = m_THImpl.Debit(dataManipulationFlags, fileNo, fileCommSettings, debitValue);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto LimitedCredit。
        /// </summary>
        /// <param name="dataManipulationFlags">Tag Handler命令配置。</param>
        /// <param name="fileNo">要访问的文件号。</param>
        /// <param name="fileCommSettings">fileCommSettings与CreateFile命令中的一个一致。
        /// plain communication-0x00，plain communication securad by MACing-0x01，enciphered
        /// communication-0x03。</param>
        /// <param name="creditValue">限制增加的值。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint LimitedCredit(byte dataManipulationFlags, byte fileNo, byte fileCommSettings, uint creditValue)
        {
            try
            {
                // creditValue is forwarded unchanged; apart from the target method on m_THImpl,
                // this call has the same shape as Credit.
                int returnCode = m_THImpl.LimitedCredit(dataManipulationFlags, fileNo, fileCommSettings, creditValue);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto WriteRecord。
        /// </summary>
        /// <param name="dataManipulationFlags">Tag Handler命令配置。</param>
        /// <param name="fileNo">要访问的文件号。</param>
        /// <param name="fileCommSettings">fileCommSettings与CreateFile命令中的一个一致。
        /// plain communication-0x00，plain communication securad by MACing-0x01，enciphered
        /// communication-0x03。</param>
        /// <param name="fileOffset">以字节为单位的，每条记录的逻辑偏移量。</param>
        /// <param name="recordLen">数据长度。</param>
        /// <param name="recordData">真实要写进的数据。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint WriteRecord(byte dataManipulationFlags, byte fileNo, byte fileCommSettings, uint fileOffset,
            uint recordLen, byte[] recordData)
        {
            try
            {
                // fileOffset, recordLen and recordData are forwarded in signature order; nothing
                // here checks that recordLen matches recordData.Length or that recordData is
                // non-null.
                int returnCode = m_THImpl.WriteRecord(dataManipulationFlags, fileNo, fileCommSettings,
                    fileOffset, recordLen, recordData);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                // A non-negative status from WriteRecord is returned unchanged; it does not report
                // how many bytes were written.
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto ReadRecords。
        /// </summary>
        /// <param name="dataManipulationFlags">Tag Handler命令配置。</param>
        /// <param name="fileNo">要访问的文件号。</param>
        /// <param name="fileCommSettings">fileCommSettings与CreateFile命令中的一个一致。
        /// plain communication-0x00，plain communication securad by MACing-0x01，enciphered 
        /// communication-0x03。</param>
        /// <param name="recordOffset">以字节为单位的有效记录的基准位置。</param>
        /// <param name="noOfRecords">要读取的数据的长度；如果值为： 0x000000-读完整个文件。</param>
        /// <param name="recordSize">以字节为单位的记录大小。</param>
        /// <param name="recordData">包含返回数据的缓冲区，详情参阅Tag Handler API技术文档。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint ReadRecords(byte dataManipulationFlags, byte fileNo, byte fileCommSettings, uint recordOffset,
            uint noOfRecords, uint recordSize, out byte[] recordData)
        {
            try
            {
                // recordOffset, noOfRecords and recordSize are uint values passed without checks,
                // and no byte count is derived from them here; the records come back in recordData
                // as laid out by m_THImpl.
                int returnCode = m_THImpl.ReadRecords(dataManipulationFlags, fileNo, fileCommSettings,
                    recordOffset, noOfRecords, recordSize, out recordData);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                // Reached only on success, so recordData holds the value assigned by m_THImpl
                // whenever this method returns normally.
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto ClearRecordFile。
        /// </summary>
        /// <param name="dataManipulationFlags">Tag Handler命令配置。</param>
        /// <param name="fileNo">要访问的文件号。</param>
        /// <param name="fileCommSettings">fileCommSettings与CreateFile命令中的一个一致。
        /// plain communication-0x00，plain communication securad by MACing-0x01，enciphered 
        /// communication-0x03。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint ClearRecordFile(byte dataManipulationFlags, byte fileNo, byte fileCommSettings)
        {
            try
            {
                // Three bytes forwarded unchanged; this class keeps no record count or cache, so
                // nothing here has to be reset after the file is cleared.
                int returnCode = m_THImpl.ClearRecordFile(dataManipulationFlags, fileNo, fileCommSettings);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto CommitTransaction。
        /// </summary>
        /// <param name="dataManipulationFlags">Tag Handler命令配置。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint CommitTransaction(byte dataManipulationFlags)
        {
            try
            {
                // Only the flags byte is forwarded; the wrapper keeps no list of pending changes,
                // so which earlier commands the commit covers is decided entirely by m_THImpl and
                // the card.
                int returnCode = m_THImpl.CommitTransaction(dataManipulationFlags);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                // A non-negative status is returned as is; a failed commit is never returned here
                // but thrown just above as FeException.
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
        /// <summary>
        /// FlexSoftCrypto AbortTransaction。
        /// </summary>
        /// <param name="dataManipulationFlags">Tag Handler命令配置。</param>
        /// <returns>成功时：TH_NO_ERROR。</returns>
        public uint AbortTransaction(byte dataManipulationFlags)
        {
            try
            {
                // The counterpart of CommitTransaction with the same single flags argument; this
                // class holds no transaction state, so there is nothing in the wrapper to roll
                // back alongside the call.
                int returnCode = m_THImpl.AbortTransaction(dataManipulationFlags);
                if (returnCode < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(returnCode), (int)returnCode);
                }
                // Zero or a positive status from AbortTransaction is returned unchanged, following
                // the same sign rule as every other command method in this class.
                return (uint)returnCode;
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }
    }
}
