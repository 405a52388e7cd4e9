using System;
using System.Linq;
using LORNEBEX;
using LORNEBEX.TagHandler;
using NORTAVIO.Core.TagHandler;


namespace NORTAVIO.Core.TagHandler
{
    /// <summary>
    /// Implements methods for handling DESFire Tags and Cards using the SAM Cryptography L2 Driver.
    /// </summary>
    public class TH_ISO14443_4_MIFARE_DESFire_SamCrypto
    {
        // taghandler reference
        private FedmIscTagHandler_ISO14443_4_MIFARE_DESFire_SamCrypto m_THImpl = null;


        // implementation

        /// <summary>
        /// Initializes a new instance of the TH_ISO14443_4_MIFARE_DESFire_SamCrypto class.
        /// </summary>
        /// <param name="thImpl">protected .NET wrapper taghandler instance</param>
        internal TH_ISO14443_4_MIFARE_DESFire_SamCrypto(
            FedmIscTagHandler_ISO14443_4_MIFARE_DESFire_SamCrypto thImpl)
        {
            m_THImpl = thImpl;

        }

        /// <summary>
        /// Returns the error source of the last occured error.
        /// </summary>
        /// <returns>Error source there have been occured the last error or 0 if no error occured.</returns>
        public byte GetErrorSource()
        {
            return this.m_THImpl.GetErrorSource();
        }

        /// <summary>
        /// Returns the last occured error.
        /// </summary>
        /// <returns>Last occured error in the specified source or 0 if no error occured.</returns>
        public uint GetErrorCode()
        {
            return this.m_THImpl.GetErrorCode();
        }
        /// <summary>
        /// Sets timeout in ms
        /// </summary>
        /// <param name="timeout">Timeout in ms</param>
        public void SetTimeout(byte timeout) 
       { 
           m_THImpl.SetTimeout(timeout); 
       }

        /// <summary>
        /// Authenticates to DESFire Card(Mifare4Mobile) using SAM.
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="DESFireAuthMode">Authentication mode  on DESFire card for D40_AUTH_MODE, EV1_AUTH_MODE, EV1_ISO_AUTH_MODE</param>
        /// <param name="DESFireKeyNo">Authentication key no to be used on DESFire card </param>
        /// <param name="SAMAuthMode">Authentication mode on SAM for AUTHENTICATION_MODE_MASTER_CARD, AUTHENTICATION_MODE_ANTICOLLISION or AUTHENTICATION_MODE_DESFIRE_CARD</param>
        /// <param name="SAMKeyNo">SAM key no to be used on SAM for SAMkey1, SAMkey2...SAMkey255  </param>
        /// <param name="SAMKeyVersion">Version of SAM key to be used</param>
        /// <param name="SAMDiversificationInput">Input to ‘divide’ the chosen Application Key. To be specified if SAM_KEY_COMPILATION_METHOD is applicable</param>
        /// <returns> FEDM.CR_SUCCESS Authentication is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint Authenticate(byte SAMSlotNo, byte DESFireAuthMode, byte DESFireKeyNo, byte SAMAuthMode, byte SAMKeyNo, byte SAMKeyVersion, byte[] SAMDiversificationInput)
        {
            try
            {   
                int result = m_THImpl.Authenticate(SAMSlotNo, DESFireAuthMode, DESFireKeyNo, SAMAuthMode, SAMKeyNo, SAMKeyVersion, SAMDiversificationInput);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            } 
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }

        /// <summary>
        /// Changes KeySettings value to the given KeySetting
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="newKeySettings">Valid values are as follows: CMK_UNFROZEN, CMK_FROZEN,AMK_CHNG_UNFROZEN, AUTH_CHNG , AMK_CHNG_FRZN , CMK_APPMK_CHNG_UNFRZN, CMK_APPMK_UNFROZEN, CMK_APPMK_CHNG_FRZN,CMK_APPMK_FRZN</param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint ChangeKeySettings(byte SAMSlotNo, byte newKeySettings)
        {
            try
            {
                int result = m_THImpl.ChangeKeySettings(SAMSlotNo, newKeySettings);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }

        /// <summary>
        /// Gets Key settings.
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="responseData">Key Settings(1 byte), Number of keys(1 byte), Key-Type(1 byte)</param>
        /// <returns> FEDM.CR_SUCCESS Authentication is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint GetKeySettings(byte SAMSlotNo, out byte[] responseData)
        {
            try
            {
                int result = m_THImpl.GetKeySettings(SAMSlotNo, out responseData);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }

        /// <summary>
        /// Changes the authentication key on the DESFire Card(Mifare4Mobile or GoSecure card)
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="SAMKeyCompilationMethod">Key compilation method of old and new key of application or card. Valid values are: KEY_COMPILATION_NOT_ACTIVE, KEY_COMPILATION_3KEY_METHOD, KEY_COMPILATION_UID_METHOD</param>
        /// <param name="SAMCfg">DESFire card key setting config. Valid values are: KEY_CONFIG_EXTERNAL_KEY, KEY_CONFIG_LATEST_KEY</param>
        /// <param name="SAMKeyNoCurrentKey">Specifies the key number of the key on SAM that is currently used by DESFire Card</param>
        /// <param name="SAMKeyVersionCurrentKey">Specifies the key Version of the key on SAM that is currently used by DESFire Card</param>
        /// <param name="SAMKeyNoNewKey">Specifies the key number of key on SAM that is required to be changed in the DESFire Card</param>
        /// <param name="SAMKeyVersionNewKey">Specifies the key Version of key on SAM that is required to be changed in the DESFire Card</param>
        /// <param name="SAMDiversificationInput">Input to ‘divide’ the chosen Application Key. To be specified if SAM_KEY_COMPILATION_METHOD is applicable</param>
        /// <returns> FEDM.CR_SUCCESS Authentication is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>       
        public uint ChangeKey(byte SAMSlotNo, byte SAMKeyCompilationMethod, byte SAMCfg, byte SAMKeyNoCurrentKey, byte SAMKeyVersionCurrentKey, byte SAMKeyNoNewKey, byte SAMKeyVersionNewKey, byte[] SAMDiversificationInput)
        {
            try
            {
                int result = m_THImpl.ChangeKey(SAMSlotNo, SAMKeyCompilationMethod, SAMCfg, SAMKeyNoCurrentKey, SAMKeyVersionCurrentKey, SAMKeyNoNewKey, SAMKeyVersionNewKey, SAMDiversificationInput);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }

        /// <summary>
        /// Gets Key version.
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="DESFireKeyNo">Specifies the key number which is to be read</param>
        /// <param name="responseData">Key Version(1 byte)</param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint GetKeyVersion(byte SAMSlotNo, byte DESFireKeyNo, out byte[] responseData)
        {
            try
            {
                int result = m_THImpl.GetKeyVersion(SAMSlotNo, DESFireKeyNo, out responseData);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }

        /// <summary>
        /// Creates new application in DESFire Card along with the DF name and ISO file ID. A new application can be created only at PICC Level or MF Level.
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="piccLevelFlags">Flags used only for VC/D80 </param>
        /// <param name="applicationID">Application ID which to be created newly</param>
        /// <param name="keySetting1">Key setting for Master key</param>
        /// <param name="keySetting2">Key setting for App master key, number of keys</param>
        /// <param name="ISOFileID">ISO file ID. Valid Values: 0 to FFFFh</param>
        /// <param name="DFName">The Directory Function(DF) name shall be specified with length of 1 to 16 bytes.</param>
        /// <returns> FEDM.CR_SUCCESS Creation of application is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint CreateApplication(byte SAMSlotNo, byte piccLevelFlags, uint applicationID, byte keySetting1, byte keySetting2, uint ISOFileID, string DFName)
        {
            try
            {
                int result = m_THImpl.CreateApplication(SAMSlotNo, piccLevelFlags, applicationID, keySetting1, keySetting2, ISOFileID, DFName);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }

        /// <summary>
        /// Deletes existing application in DESFire card based on the given application ID
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="piccLevelFlags">Flags used only for VC/D80 </param>
        /// <param name="applicationID">Specifies the application ID which is to be deleted</param>
        /// <returns> FEDM.CR_SUCCESS Deletion of application is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint DeleteApplication(byte SAMSlotNo, byte piccLevelFlags, uint applicationID)
        {
            try
            {
                int result = m_THImpl.DeleteApplication(SAMSlotNo, piccLevelFlags, applicationID);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }

        /// <summary>
        /// Gets all application ID avaialble within the DESFire Card
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="piccLevelFlags">Flags used only for VC/D80 </param>
        /// <param name="responseData">Array of 3 bytes for each application</param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint GetapplicationIDs(byte SAMSlotNo, byte piccLevelFlags, out byte[] responseData)
        {
            try
            {
                int result = m_THImpl.GetApplicationIDs(SAMSlotNo, piccLevelFlags, out responseData);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }

        /// <summary>
        /// Gets the available memory in DESFire Card in bytes
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="piccLevelFlags">Flags used only for VC/D80 </param>
        /// <param name="responseData">Available memory in bytes</param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint FreeMemory(byte SAMSlotNo, byte piccLevelFlags, out byte[] responseData)
        {
            try
            {
                int result = m_THImpl.FreeMemory(SAMSlotNo, piccLevelFlags, out responseData);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }

        /// <summary>
        /// Gets ISO Directory Function (DF) ID for each Application.
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="piccLevelFlags">Flags used only for VC/D80 </param>
        /// <param name="responseData">Specifies the DF names of all available Applications</param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>        
        public uint GetDFNames(byte SAMSlotNo, byte piccLevelFlags, out byte[] responseData)
        {
            try
            {
                int result = m_THImpl.GetDFNames(SAMSlotNo, piccLevelFlags, out responseData);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }

        /// <summary>
        /// Selects the DESFire application of the given application ID to be access for read, write operation.
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="piccLevelFlags">Flags used only for VC/D80 </param>
        /// <param name="applicationID">Application ID</param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns> 
        public uint SelectApplication(byte SAMSlotNo, byte piccLevelFlags, uint applicationID)
        {
            try
            {
                int result = m_THImpl.SelectApplication(SAMSlotNo, piccLevelFlags, applicationID);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }

        /// <summary>
        /// Erases all application available in the DESFire Card to default state
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="piccLevelFlags">Flags used only for VC/D80 </param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>       
        public uint FormatPICC(byte SAMSlotNo, byte piccLevelFlags)
        {
            try
            {
                int result = m_THImpl.FormatPICC(SAMSlotNo, piccLevelFlags);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }

        /// <summary>
        /// Gets the version of each DESFire Card / Mifare4Mobile from GET_Version command
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="piccLevelFlags">Flags used only for VC/D80 </param>
        /// <param name="responseData">Version of hardware compared with version of software</param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint GetVersion(byte SAMSlotNo, byte piccLevelFlags, out byte[] responseData)
        {
            try
            {
                int result = m_THImpl.GetVersion(SAMSlotNo, piccLevelFlags, out responseData);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }


        /// <summary>
        /// Checks if given SAM is allowed by the card
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="piccLevelFlags">Flags used only for VC/D80 </param>
        /// <param name="responseData">Card UID</param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> FEDM.CR_MUTUALAUTHENTICATE_WRONG_KEY Mismatch in SAM key and card key</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint GetCardUID(byte SAMSlotNo, byte piccLevelFlags, out byte[] responseData)
        {
            try
            {
                int result = m_THImpl.GetCardUID(SAMSlotNo, piccLevelFlags, out responseData);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }
       

        /// <summary>
        /// Disables GET_DF_NMAMES, GET_ISO_FILE_IDS commands.
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="piccLevelFlags">Flags used only for VC/D80 </param>
        /// <param name="requestData">Configuration data. DisableCreateDelete_GetIDs(1 byte) , DisableCreateDelete_GetIDs(1 byte)</param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint SetConfiguration(byte SAMSlotNo, byte piccLevelFlags, byte[] requestData)
        {
            try
            {
                int result = m_THImpl.SetConfiguration(SAMSlotNo, piccLevelFlags, requestData);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }

        /// <summary>
        /// changes the various access rights to the DESFire card file
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="applicationLevelFlags">Flags used for EV1 cards</param>
        /// <param name="fileNo">Specifies the file number of existing file is to be deleted</param>
        /// <param name="newfileCommSettings">Specifies the communication mode settings of a file which is to be changed</param>
        /// <param name="newfileReadWriteAccessRights">Specifies the Read/Write Access Rights of blocks to be changed</param>
        /// <param name="newfileChangeAccessRights">Specifies the Change Access Rights of blocks to be changed</param>
        /// <param name="newfileReadAccessRights">Specifies the Read Access Rights of blocks to be changed</param>
        /// <param name="newfileWriteAccessRights">Specifies the Write Access Rights of blocks to be changed</param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>       
        public uint ChangeFileSettings(byte SAMSlotNo, byte applicationLevelFlags, byte fileNo, byte newfileCommSettings, byte newfileReadWriteAccessRights, byte newfileChangeAccessRights, byte newfileReadAccessRights, byte newfileWriteAccessRights)
        {
            try
            {
                int result = m_THImpl.ChangeFileSettings(SAMSlotNo, applicationLevelFlags, fileNo, newfileCommSettings, newfileReadWriteAccessRights, newfileChangeAccessRights, newfileReadAccessRights, newfileWriteAccessRights);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }

        /// <summary>
        /// Gets the all FileIDs avaialble under existing application in the DEFire card.
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="applicationLevelFlags">Flags used for EV1 cards</param>
        /// <param name="responseData">Whether File exists or not. "01" file exists. "00" means no.</param> 
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint GetFileIDs(byte SAMSlotNo,  byte applicationLevelFlags, out byte[] responseData)
        {
            try
            {
                int result = m_THImpl.GetFileIDs(SAMSlotNo, applicationLevelFlags, out responseData);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }

        /// <summary>
        /// Gets the file settings of selected file under existing application in the DEFire card.
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="applicationLevelFlags">Flags used for EV1 cards</param>
        /// <param name="fileNo">Specifies the file number of existing file</param>
        /// <param name="responseData">Specifies the configuration of the file. Value is composed of the following:-FilerType,Comm type,Access rights</param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns> 
        public uint GetFileSettings(byte SAMSlotNo, byte applicationLevelFlags, byte fileNo, out byte[] responseData)
        {
            try
            {
                int result = m_THImpl.GetFileSettings(SAMSlotNo, applicationLevelFlags, fileNo, out responseData);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }
        
        /// <summary>
        /// Creates new standard type data file with the given file ID and within the range of available file space.
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="applicationLevelFlags">Flags used for EV1 cards</param>
        /// <param name="fileNo">Specifies the file number of existing file is to be deleted</param>
        /// <param name="ISOFileID">ISO File ID. Valid Values: 0 to FFFFh</param>
        /// <param name="fileCommSettings">Specifies the communication mode settings of a file which is to be changed</param>
        /// <param name="fileReadWriteAccessRights">Specifies the Read/Write Access Rights of blocks to be changed</param>
        /// <param name="fileChangeAccessRights">Specifies the Change Access Rights of blocks to be changed</param>
        /// <param name="fileReadAccessRights">Specifies the Read Access Rights of blocks to be changed</param>
        /// <param name="fileWriteAccessRights">Specifies the Write Access Rights of blocks to be changed</param>
        /// <param name="fileSize">Specifies the number of bytes of a file</param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint CreateStdDataFile(byte SAMSlotNo, byte applicationLevelFlags, byte fileNo, uint ISOFileID, byte fileCommSettings, byte fileReadWriteAccessRights, byte fileChangeAccessRights, byte fileReadAccessRights, byte fileWriteAccessRights, uint fileSize)
        {
            try
            {
                int result = m_THImpl.CreateStdDataFile(SAMSlotNo, applicationLevelFlags, fileNo, ISOFileID, fileCommSettings, fileReadWriteAccessRights, fileChangeAccessRights, fileReadAccessRights, fileWriteAccessRights, fileSize);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }

       /// <summary>
       /// Creates new backup type data file with the given file ID and within the range of available file space.
       /// </summary>
       /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="applicationLevelFlags">Flags used for EV1 cards</param>
        /// <param name="fileNo">Specifies the file number of existing file is to be deleted</param>
        /// <param name="ISOFileID">ISO File ID. Valid Values: 0 to FFFFh</param>
        /// <param name="fileCommSettings">Specifies the communication mode settings of a file which is to be changed</param>
        /// <param name="fileReadWriteAccessRights">Specifies the Read/Write Access Rights of blocks to be changed</param>
        /// <param name="fileChangeAccessRights">Specifies the Change Access Rights of blocks to be changed</param>
        /// <param name="fileReadAccessRights">Specifies the Read Access Rights of blocks to be changed</param>
        /// <param name="fileWriteAccessRights">Specifies the Write Access Rights of blocks to be changed</param>
        /// <param name="fileSize">Specifies the number of bytes of a file</param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint CreateBackupDataFile(byte SAMSlotNo, byte applicationLevelFlags, byte fileNo, uint ISOFileID, byte fileCommSettings, byte fileReadWriteAccessRights, byte fileChangeAccessRights, byte fileReadAccessRights, byte fileWriteAccessRights, uint fileSize)
        {
            try
            {
                int result = m_THImpl.CreateBackupDataFile(SAMSlotNo, applicationLevelFlags, fileNo, ISOFileID, fileCommSettings, fileReadWriteAccessRights, fileChangeAccessRights, fileReadAccessRights, fileWriteAccessRights, fileSize);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }

        /// <summary>
        /// Creates a new value file with the given file ID and range of file space.
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="applicationLevelFlags">Flags used for EV1 cards</param>
        /// <param name="fileNo">Specifies the file number of existing file is to be deleted</param>
        /// <param name="fileCommSettings">Specifies the communication mode settings of a file which is to be changed</param>
        /// <param name="fileReadWriteAccessRights">Specifies the Read/Write Access Rights of blocks to be changed</param>
        /// <param name="fileChangeAccessRights">Specifies the Change Access Rights of blocks to be changed</param>
        /// <param name="fileReadAccessRights">Specifies the Read Access Rights of blocks to be changed</param>
        /// <param name="fileWriteAccessRights">Specifies the Write Access Rights of blocks to be changed</param>
        /// <param name="lowerLimit">Specifies the minimum value that a Value file may contain</param>
        /// <param name="upperLimit">Specifies the maximum value that a Value file may contain</param>
        /// <param name="value">Specifies the value that the Value file shall be initialized with</param>
        /// <param name="limitedCreditEnabled">disables(00) or enables(other value) the authentication against secretValue </param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint createValueFile(byte SAMSlotNo, byte applicationLevelFlags, byte fileNo,  byte fileCommSettings, byte fileReadWriteAccessRights, byte fileChangeAccessRights, byte fileReadAccessRights, byte fileWriteAccessRights, uint lowerLimit, uint upperLimit, uint value, byte limitedCreditEnabled)
        {
            try
            {
                int result = m_THImpl.CreateValueFile(SAMSlotNo, applicationLevelFlags, fileNo, fileCommSettings, fileReadWriteAccessRights, fileChangeAccessRights, fileReadAccessRights, fileWriteAccessRights, lowerLimit, upperLimit, value, limitedCreditEnabled);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }

        /// <summary>
        /// Creates a new linear record file with the given file ID and within the range of file space.
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="applicationLevelFlags">Flags used for EV1 cards</param>
        /// <param name="fileNo">Specifies the file number of existing file is to be deleted</param>
        /// <param name="fileCommSettings">Specifies the communication mode settings of a file which is to be changed</param>
        /// <param name="fileReadWriteAccessRights">Specifies the Read/Write Access Rights of blocks to be changed</param>
        /// <param name="fileChangeAccessRights">Specifies the Change Access Rights of blocks to be changed</param>
        /// <param name="fileReadAccessRights">Specifies the Read Access Rights of blocks to be changed</param>
        /// <param name="fileWriteAccessRights">Specifies the Write Access Rights of blocks to be changed</param>
        /// <param name="recordSize">Specifies the size of a single record</param>
        /// <param name="maxNoOfRecords">Specifies the maximum number of records which can be stored in the linear record file</param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint CreateLinearRecordFile(byte SAMSlotNo, byte applicationLevelFlags, byte fileNo, uint ISOFileID, byte fileCommSettings, byte fileReadWriteAccessRights, byte fileChangeAccessRights, byte fileReadAccessRights, byte fileWriteAccessRights, uint recordSize, uint maxNoOfRecords)
        {
            try
            {
                int result = m_THImpl.CreateLinearRecordFile(SAMSlotNo, applicationLevelFlags, fileNo, ISOFileID, fileCommSettings, fileReadWriteAccessRights, fileChangeAccessRights, fileReadAccessRights, fileWriteAccessRights, recordSize, maxNoOfRecords);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }

        /// <summary>
        /// Creates a new cyclic record file with the given file ID and within the range of available file space.
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="applicationLevelFlags">Flags used for EV1 cards</param>
        /// <param name="fileNo">Specifies the file number of existing file is to be deleted</param>
        /// <param name="ISOFileID">ISO File ID. Valid Values: 0 to FFFFh</param>
        /// <param name="fileCommSettings">Specifies the communication mode settings of a file which is to be changed</param>
        /// <param name="fileReadWriteAccessRights">Specifies the Read/Write Access Rights of blocks to be changed</param>
        /// <param name="fileChangeAccessRights">Specifies the Change Access Rights of blocks to be changed</param>
        /// <param name="fileReadAccessRights">Specifies the Read Access Rights of blocks to be changed</param>
        /// <param name="fileWriteAccessRights">Specifies the Write Access Rights of blocks to be changed</param>
        /// <param name="recordSize">Specifies the size of a single record</param>
        /// <param name="maxNoOfRecords">Specifies the maximum number of records which can be stored in the Cyclic record file</param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint CreateCyclicRecordFile(byte SAMSlotNo, byte applicationLevelFlags, byte fileNo, uint ISOFileID, byte fileCommSettings, byte fileReadWriteAccessRights, byte fileChangeAccessRights, byte fileReadAccessRights, byte fileWriteAccessRights, uint recordSize, uint maxNoOfRecords)
        {
            try
            {
                int result = m_THImpl.CreateCyclicRecordFile(SAMSlotNo, applicationLevelFlags, fileNo, ISOFileID, fileCommSettings, fileReadWriteAccessRights, fileChangeAccessRights, fileReadAccessRights, fileWriteAccessRights, recordSize, maxNoOfRecords);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }

        /// <summary>
        /// Deletes the file of given file ID.
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="applicationLevelFlags">Flags used for EV1 cards</param>
        /// <param name="fileNo">Specifies the file number of existing file is to be deleted</param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint DeleteFile(byte SAMSlotNo, byte applicationLevelFlags, byte fileNo)
        {
            try
            {
                int result = m_THImpl.DeleteFile(SAMSlotNo, applicationLevelFlags, fileNo);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }

        /// <summary>
        /// Gets all file IDs available within the existing application in the DESFire card.
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="applicationLevelFlags">Flags used for EV1 cards</param>
        /// <param name="responseData">ASCII HEX string</param> 
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint GetISOFileIDs(byte SAMSlotNo, byte applicationLevelFlags, out byte[] responseData)
        {
            try
            {
                int result = m_THImpl.GetISOFileIDs(SAMSlotNo, applicationLevelFlags, out responseData);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }

        /// <summary>
        /// Reads the standard data file content of given file ID.
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="dataManipulationFlags">Bit 0 is used to activate the EV1 confidential rules for data manipulation (ReadConfidential -> decrypt pattern).</param>
        /// <param name="fileNo">Specifies the file number of an existing standard data file which is to be read</param>
        /// <param name="fileCommSettings">FileSettings from card</param>
        /// <param name="fileOffset">Specifies the number of bytes from a file from where data have to be read.</param>
        /// <param name="fileLen">Specifies the number of bytes to be read.</param>
        /// <param name="fileData">Byte array data</param >
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint ReadStandardData(byte SAMSlotNo, byte dataManipulationFlags, byte fileNo, byte fileCommSettings, uint fileOffset, uint fileLen, out byte[] fileData)
        {
            try
            {
                int result = m_THImpl.ReadStandardData(SAMSlotNo, dataManipulationFlags, fileNo, fileCommSettings, fileOffset, fileLen, out fileData);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }

        }

        /// <summary>
        /// Writes the data to the standard data file content of existing application of given file ID.
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="dataManipulationFlags">Bit 0 is used to activate the EV1 confidential rules for data manipulation (EnciphereConfidential -> encrypt pattern).</param>
        /// <param name="fileNo">Specifies the file number of an existing standard data file which is to be written</param>
        /// <param name="fileCommSettings">FileSettings from card</param>
        /// <param name="fileOffset">Specifies the number of bytes from where data have to be written.</param>
        /// <param name="fileLen">Specifies the number of bytes to be written to the file data from file offset</param>
        /// <param name="fileData">ASCII HEX string</param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint writeStandardData(byte SAMSlotNo, byte dataManipulationFlags, byte fileNo, byte fileCommSettings, uint fileOffset, uint fileLen, byte[] fileData)
        {
            try
            {
                int result = m_THImpl.WriteStandardData(SAMSlotNo, dataManipulationFlags, fileNo, fileCommSettings, fileOffset, fileLen, fileData);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }

        /// <summary>
        /// Gets the value settings within the Value file
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="dataManipulationFlags">Bit 0 is used to activate the EV1 confidential rules for data manipulation (DecipherConfidential -> decrypt pattern).</param>
        /// <param name="fileNo">Specifies the file number of an existing value file</param>
        /// <param name="fileCommSettings">FileSettings from card</param>
        /// <param name="valueData">File content</param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint GetValue(byte SAMSlotNo, byte dataManipulationFlags, byte fileNo, byte fileCommSettings, out uint valueData)
        {
            try
            {
                int result = m_THImpl.GetValue(SAMSlotNo, dataManipulationFlags, fileNo, fileCommSettings, out valueData);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }

        }

        /// <summary>
        /// Performs a credit on the file content of a given Value data file
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="dataManipulationFlags">Bit 0 is used to activate the EV1 confidential rules for data manipulation (EnciphereConfidential -> encrypt pattern).</param>
        /// <param name="fileNo">Specifies the file number of an existing value file</param>
        /// <param name="fileCommSettings">FileSettings from card</param>
        /// <param name="creditValue">Specifies the value which is to be credited to the file content of a given value data file</param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint Credit(byte SAMSlotNo, byte dataManipulationFlags, byte fileNo, byte fileCommSettings, uint creditValue)
        {
            try
            {
                int result = m_THImpl.Credit(SAMSlotNo, dataManipulationFlags, fileNo, fileCommSettings, creditValue);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }

        }

        /// <summary>
        /// Performs a debit on the file content of a given value data file
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="dataManipulationFlags">Bit 0 is used to activate the EV1 confidential rules for data manipulation (DecipherConfidential -> encrypt pattern).</param>
        /// <param name="fileNo">Specifies the file number of an existing value file</param>
        /// <param name="fileCommSettings">FileSettings from card</param>
        /// <param name="debitValue">Specifies the value which is to be debited from the file content of a given value data file</param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint Debit(byte SAMSlotNo, byte dataManipulationFlags, byte fileNo, byte fileCommSettings, uint debitValue)
        {
            try
            {
                int result = m_THImpl.Debit(SAMSlotNo, dataManipulationFlags, fileNo, fileCommSettings, debitValue);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }

        }

        /// <summary>
        /// Performs a limited credit on the file content of a given value data file
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="dataManipulationFlags">Bit 0 is used to activate the EV1 confidential rules for data manipulation (EnciphereConfidential -> encrypt pattern)</param>
        /// <param name="fileNo">Specifies the file number of an existing value file</param>
        /// <param name="fileCommSettings">FileSettings from card</param>
        /// <param name="creditValue">Specifies the value which is to be limited credited to the file content of a given value data file</param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint LimitedCredit(byte SAMSlotNo, byte dataManipulationFlags, byte fileNo, byte fileCommSettings, uint creditValue)
        {
            try
            {
                int result = m_THImpl.LimitedCredit(SAMSlotNo, dataManipulationFlags, fileNo, fileCommSettings, creditValue);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }

        }

        /// <summary>
        /// Performs a write record on the file content of given Linear, Cyclic record file.
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="dataManipulationFlags">Bit 0 is used to activate the EV1 confidential rules for data manipulation (EnciphereConfidential-> encrypt pattern).</param>
        /// <param name="fileNo">Specifies the file number of an existing value file</param>
        /// <param name="fileCommSettings">FileSettings from card</param>
        /// <param name="fileOffset">Specifies the number of bytes from where the Write operation is to start</param>
        /// <param name="recordLen">Specifies the number of bytes of write.</param>
        /// <param name="recordData">Byte array of data to be written</param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint WriteRecord(byte SAMSlotNo, byte dataManipulationFlags, byte fileNo, byte fileCommSettings, uint fileOffset, uint recordLen, byte[] recordData)
        {
            try
            {
                int result = m_THImpl.WriteRecord(SAMSlotNo, dataManipulationFlags, fileNo, fileCommSettings, fileOffset, recordLen, recordData);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }

        }

        /// <summary>
        /// Reads record of file content of  Cyclic record, linear record file
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="dataManipulationFlags">Bit 0 is used to activate the EV1 confidential rules for data manipulation (DecipherConfidential -> decrypt pattern).</param>
        /// <param name="fileNo">Specifies the file number of an existing value file</param>
        /// <param name="fileCommSettings">FileSettings from card</param>
        /// <param name="recordOffset">Specifies the record offset from where records are to be read</param>
        /// <param name="noOfRecords">Specifies the number of records to be read</param>
        /// <param name="recordSize">Specifies the size of a single record</param>
        /// <param name="recordData">ASCII HEX string</param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint ReadRecords(byte SAMSlotNo, byte dataManipulationFlags, byte fileNo, byte fileCommSettings, uint recordOffset, uint noOfRecords, uint recordSize, out byte[] recordData)
        {
            try
            {
                int result = m_THImpl.ReadRecords(SAMSlotNo, dataManipulationFlags, fileNo, fileCommSettings, recordOffset, noOfRecords, recordSize, out recordData);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }

        }

        /// <summary>
        /// Deletes all record within Cyclic record,linear record file
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="dataManipulationFlags">Bit 0 is used to activate the EV1 confidential rules for data manipulation (EnciphereConfidential -> encrypt pattern).</param>
        /// <param name="fileNo">Specifies the file number of an existing value file</param>
        /// <param name="fileCommSettings">FileSettings from card</param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint ClearRecordFile(byte SAMSlotNo, byte dataManipulationFlags, byte fileNo, byte fileCommSettings)
        {
            try
            {
                int result = m_THImpl.ClearRecordFile(SAMSlotNo, dataManipulationFlags, fileNo, fileCommSettings);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }

        }

        /// <summary>
        /// Finalizes the transaction execution on DESFire Card
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="dataManipulationFlags">Bit 0 is used to activate the EV1 confidential rules for data manipulation (CommitConfidential -> encrypt pattern).</param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>        
        public uint CommitTransaction(byte SAMSlotNo, byte dataManipulationFlags)
        {
            try
            {
                int result = m_THImpl.CommitTransaction(SAMSlotNo, dataManipulationFlags);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }

        }

        /// <summary>
        /// Aborts the execution of transaction mac.
        /// </summary>
        /// <param name="SAMSlotNo">SAM index of the SAM interface adapter (BFSAM, TWINSAM). Valid values 0, 1</param>
        /// <param name="dataManipulationFlags">Bit 0 is used to activate the EV1 confidential rules for data manipulation (AbortConfidential -> encrypt pattern).</param>
        /// <returns> FEDM.CR_SUCCESS Operation is successful</returns>
        /// <returns> -ERRORCODE Errorcodes given in ErrorCode.cs</returns>
        public uint AbortTransaction(byte SAMSlotNo, byte dataManipulationFlags)
        {
            try
            {
                int result = m_THImpl.AbortTransaction(SAMSlotNo, dataManipulationFlags);
                if (0 > result)
                    throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(result), result);
                else
                {
                    return (uint)result;
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }

        }

    }
}
