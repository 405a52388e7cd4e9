/*
 * Wraps the reader's tag operations and keeps a cache of TH_Base wrappers keyed by tag UID string.
 * Inventory clears the cache and refills it from the reader's inventory result. Select swaps one
 * entry for the handler the reader returns after selection. GetTagList, GetTagHandler and
 * GetSelectedTagHandler only read the cache, so they find nothing until Inventory or Select has
 * run. Every library handler is turned into a wrapper by CreateTagHandler, and library exceptions
 * of the caught types are rethrown as FeException.
 */
using System;
using System.Collections.Generic;
using LORNEBEX;
using LORNEBEX.TagHandler;
using NORTAVIO.Core.TagHandler;

namespace NORTAVIO.Core
{
    /// <summary>
    /// Tag group
    /// </summary>
    public sealed class ITagGroup
    {
        /// <summary>
        /// Parameter identifier for the reader table's selected flag. FindTableIndex uses it to
        /// locate the selected entry, and SetData uses it to set the flag on a handler's table
        /// item.
        /// </summary>
        private const long PARA_IS_SELECTED = 0x80000002L;
        /// <summary>
        /// Parameter identifier for GetTableData, used to read the IDD string of the table entry
        /// found through PARA_IS_SELECTED.
        /// </summary>
        private const long PARA_IDD = 0x08000002L;

        /// <summary>
        /// ReaderModule passes this same reader instance to every group it builds, so reader state
        /// changed through another group is seen here too.
        /// </summary>
        private FedmIscReader m_Reader = null;
        /// <summary>
        /// Cache of wrappers keyed by the UID string of the library handler. Inventory and
        /// GetTagList return this same instance rather than a copy. A dictionary a caller holds
        /// from an earlier call therefore changes when Inventory clears it or Select edits it.
        /// </summary>
        private Dictionary<string, TH_Base> m_mapTagHandler = new Dictionary<string, TH_Base>();

        /// <summary>
        /// internal constructor
        /// </summary>
        /// <param name="reader"></param>
        internal ITagGroup(FedmIscReader reader)
        {
            // No null check is made here; a null reader only fails with a NullReferenceException
            // at the first call that uses it.
            m_Reader = reader;
        }

        /// <summary>
        /// Tag inventory
        /// </summary>
        /// <param name="all">TRUE - For ISO 14443 and EPC Class 1 Gen. 2, activate all tags; FALSE - For all other transponder types, any tag type of any type of tags will cause the reader to send a response</param>
        /// <param name="mode">Bit 6-7: EPC Class 1 Gen. 2 session, Bit 3-4: Session target, Bit 2: Fast ID, Bit 1: Inventory as a function of antenna number, Bit 0: Power up delay (not yet implemented)</param>
        /// <param name="antennas">Antenna selection.</param>
        /// <returns>Dictionary of tag handler objects.</returns>
        public Dictionary<string, TH_Base> Inventory(bool all, byte mode, byte antennas)
        {
            Dictionary<string, FedmIscTagHandler> list = new Dictionary<string,FedmIscTagHandler>();
            FedmIscTagHandler th = null;

            // The cache is emptied before the reader is asked, so the result holds only tags from
            // this call. If TagInventory then throws, the cache stays empty.
            m_mapTagHandler.Clear();
            try
            {
                // The keys of the library's result are ignored, and entries with a null handler
                // are skipped. Each kept handler is re-keyed by its own GetUid in
                // AddNewTagHandler. If two handlers report the same UID, Dictionary.Add throws
                // ArgumentException. That exception is not one of the three caught below, so it
                // reaches the caller unwrapped.
                foreach (KeyValuePair<string, FedmIscTagHandler> item in m_Reader.TagInventory(all, mode, antennas))
                {
                    th = item.Value;
                    if (th != null)
                    {
                        AddNewTagHandler(th);
                    }
                }
            }
            catch (FedmException ex) 
            {
                // Each of the three library exception types is wrapped the same way, so callers
                // need to catch only FeException. Any other exception passes through unchanged.
                throw new FeException(ex); 
            }
            catch (FePortDriverException ex) 
            {
                throw new FeException(ex); 
            }
            catch (FeReaderDriverException ex)
            {
                throw new FeException(ex); 
            }
            // The field itself is returned, so the result is cleared by the next Inventory call.
            return m_mapTagHandler;
        }

        /// <summary>
        /// Tag selection
        /// </summary>
        /// <param name="tagHandler">tag handler</param>
        /// <param name="tagDriver">tag driver</param>
        /// <returns>Selected tag handler</returns>
        public TH_Base Select(TH_Base tagHandler, uint tagDriver)
        {
            TH_Base result = null;
            try
            {
                // The reader receives the wrapped library handler and returns a handler for the
                // selected tag. If this call throws, the cache is left untouched because the next
                // two lines never run.
                FedmIscTagHandler th = m_Reader.TagSelect(tagHandler.GetTagHandlerImpl(), tagDriver);
                // The old entry is removed by its IDD. Dictionary.Remove returns false without
                // throwing when no such key exists, so selecting a tag that is not cached still
                // works.
                m_mapTagHandler.Remove(tagHandler.GetIDD());
                result = CreateTagHandler(th);
                // The new wrapper is stored under the UID of the returned handler. Dictionary.Add
                // throws if that key is still present.
                m_mapTagHandler.Add(th.GetUid(), result);
            }
            catch (FedmException ex) 
            { 
                throw new FeException(ex); 
            }
            catch (FePortDriverException ex) 
            { 
                throw new FeException(ex); 
            }
            catch (FeReaderDriverException ex) 
            { 
                throw new FeException(ex); 
            }
            return result;
        }

        /// <summary>
        /// Getter for the tag list.
        /// </summary>
        /// <returns>Tag list.</returns>
        public Dictionary<string, TH_Base> GetTagList()
        {
            return m_mapTagHandler;
        }

        /// <summary>
        /// Getter for a single tag handler.
        /// </summary>
        /// <param name="IDD">ID</param>
        /// <returns>Tag handler object or NULL.</returns>
        public TH_Base GetTagHandler(string IDD)
        {
            // ContainsKey guards the lookup, so an unknown IDD gives null instead of throwing
            // KeyNotFoundException.
            TH_Base t = null;
            if (m_mapTagHandler.ContainsKey(IDD))
            {
                m_mapTagHandler.TryGetValue(IDD, out t);
                return t;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Tag selection
        /// </summary>
        /// <returns>Selected tag handler</returns>
        public TH_Base GetSelectedTagHandler()
        {
            string idd = "";

            try
            {
                // A negative index means no table entry currently has the selected flag, and null
                // is returned without touching the cache.
                int idx = m_Reader.FindTableIndex(0, 2, PARA_IS_SELECTED, true);
                if (idx < 0)
                {
                    return null;
                }

                // The IDD read here must match a cache key for a wrapper to be found. A tag
                // selected on the reader but never added by Inventory or Select gives null.
                m_Reader.GetTableData(idx, 2, PARA_IDD, out idd);

                if (false == m_mapTagHandler.ContainsKey(idd)) return null;
                TH_Base t = null;
                
                m_mapTagHandler.TryGetValue(idd, out t);
                // The wrapper is returned only if its own IDD equals the key it was found under.
                // Before returning, the selected flag is also written into the wrapper's table
                // item so its state agrees with the reader table.
                if (t != null
                    && t.GetIDD().Equals(idd))
                {
                    ((FedmTableItem)t.GetTagHandlerImpl().GetTabItem()).SetData(PARA_IS_SELECTED, true);
                    return t;
                }
            }
            catch (FedmException ex) 
            { 
                // Only FedmException is wrapped in this method; port or reader driver exceptions
                // pass through as they are.
                throw new FeException(ex); 
            }
            // Reached when the cached value is null or its IDD differs from the key it is stored
            // under.
            return null;
        }

        /// <summary>
        /// Creating a non-addressed tag handler.
        /// </summary>
        /// <param name="tagHandlerType">tag handler type</param>
        /// <returns>Tag handler object.</returns>
        public TH_Base CreateNonAddressedTagHandler(uint tagHandlerType)
        {
            try
            {
                // The handler created here is returned to the caller but not added to the cache,
                // so GetTagList and GetTagHandler never see it.
                FedmIscTagHandler th = m_Reader.CreateNonAddressedTagHandler(tagHandlerType);
                return CreateTagHandler(th);
            }
            catch (FedmException ex) 
            { 
                throw new FeException(ex); 
            }
        }

        /// <summary>
        /// Adding new tag handler for a given tag.
        /// </summary>
        /// <param name="th">Tag handler.</param>
        private void AddNewTagHandler(FedmIscTagHandler th)
        {
            // Shared by Inventory for each handler it receives. The key comes from the library
            // handler, not from the wrapper.
            TH_Base t = CreateTagHandler(th);
            m_mapTagHandler.Add(th.GetUid(), t);
        }

        /// <summary>
        /// Creating a tag handler object for a given tag.
        /// </summary>
        /// <param name="th">Tag handler.</param>
        /// <returns>New tag handler object.</returns>
        private TH_Base CreateTagHandler(FedmIscTagHandler th)
        {
            // The runtime class is tested before the type code, so this handler class always gets
            // its own wrapper whatever code it reports.
            if (th is NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A) return new TH_EPC_Class1_Gen2_IDS_SL900A((NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A)th);
            // Each case casts th to the library class paired with its code. A handler whose
            // runtime class does not fit the cast for its code throws InvalidCastException. Case
            // order has no effect, since a switch matches the exact value.
            switch (th.GetTagHandlerType())
            {
            case 1:           return new TH_Base(th);
            case 10:          return new TH_EPC_Class1_Gen2((FedmIscTagHandler_EPC_Class1_Gen2)th);
            case 20:          return new TH_ISO14443((FedmIscTagHandler_ISO14443)th);
            case 30:          return new TH_ISO14443_2((FedmIscTagHandler_ISO14443_2)th);
            case 31:          return new TH_ISO14443_2_Innovision_Jewel((FedmIscTagHandler_ISO14443_2_Innovision_Jewel)th);
            case 32:          return new TH_ISO14443_2_STM_SR176((FedmIscTagHandler_ISO14443_2_STM_SR176)th);
            case 33:          return new TH_ISO14443_2_STM_SRIxxx((FedmIscTagHandler_ISO14443_2_STM_SRIxxx)th);
            case 40:          return new TH_ISO14443_3((FedmIscTagHandler_ISO14443_3)th);
            case 47:          return new TH_ISO14443_3_ASK_CTx((FedmIscTagHandler_ISO14443_3_ASK_CTx)th);
            case 41:          return new TH_ISO14443_3_Infineon_my_d((FedmIscTagHandler_ISO14443_3_Infineon_my_d)th);
            case 42:          return new TH_ISO14443_3_Infineon_my_d_move((FedmIscTagHandler_ISO14443_3_Infineon_my_d_move)th);
            case 43:          return new TH_ISO14443_3_MIFARE_Classic((FedmIscTagHandler_ISO14443_3_MIFARE_Classic)th);
            case 45:          return new TH_ISO14443_3_MIFARE_Plus_SL1((FedmIscTagHandler_ISO14443_3_MIFARE_Plus_SL1)th);
            case 46:          return new TH_ISO14443_3_MIFARE_Plus_SL2((FedmIscTagHandler_ISO14443_3_MIFARE_Plus_SL2)th);
            case 44:          return new TH_ISO14443_3_MIFARE_Ultralight((FedmIscTagHandler_ISO14443_3_MIFARE_Ultralight)th);
            case 50:          return new TH_ISO14443_4((FedmIscTagHandler_ISO14443_4)th);
            case 51:          return new TH_ISO14443_4_MIFARE_DESFire((FedmIscTagHandler_ISO14443_4_MIFARE_DESFire)th);
            case 52:          return new TH_ISO14443_4_MIFARE_Plus_SL1((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL1)th);
            case 53:          return new TH_ISO14443_4_MIFARE_Plus_SL2((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL2)th);
            case 54:          return new TH_ISO14443_4_MIFARE_Plus_SL3((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3)th);
            case 60:          return new TH_ISO14443_4_Maxim((FedmIscTagHandler_ISO14443_4_Maxim)th);
            case 61:          return new TH_ISO14443_4_Maxim_MAX66000((FedmIscTagHandler_ISO14443_4_Maxim_MAX66000)th);
            case 62:          return new TH_ISO14443_4_Maxim_MAX66020((FedmIscTagHandler_ISO14443_4_Maxim_MAX66020)th);
            case 63:          return new TH_ISO14443_4_Maxim_MAX66040((FedmIscTagHandler_ISO14443_4_Maxim_MAX66040)th);
            case 21:          return new TH_ISO14443_Innovatron((FedmIscTagHandler_ISO14443_Innovatron)th);
            // The remaining codes are matched exactly as written. A value close to a listed one
            // but not equal to it falls through to the default.
            case 0xE0000000:  return new TH_ISO15693((FedmIscTagHandler_ISO15693)th);
            case 0xE0160000:  return new TH_ISO15693_EM((FedmIscTagHandler_ISO15693_EM)th);
            case 0xE0160004:  return new TH_ISO15693_EM_4034((FedmIscTagHandler_ISO15693_EM_4034)th);
            case 0xE0080000:  return new TH_ISO15693_Fujitsu((FedmIscTagHandler_ISO15693_Fujitsu)th);
            case 0xE0080001:  return new TH_ISO15693_Fujitsu_MB89R1xx((FedmIscTagHandler_ISO15693_Fujitsu_MB89R1xx)th);
            case 0xE0050000:  return new TH_ISO15693_Infineon((FedmIscTagHandler_ISO15693_Infineon)th);
            case 0xE005FFFF:  return new TH_ISO15693_Infineon_my_d((FedmIscTagHandler_ISO15693_Infineon_my_d)th);
            case 0xE0170000:  return new TH_ISO15693_KSW((FedmIscTagHandler_ISO15693_KSW)th);
            case 0xE02B0000:  return new TH_ISO15693_Maxim((FedmIscTagHandler_ISO15693_Maxim)th);
            case 0xE02B0010:  return new TH_ISO15693_Maxim_MAX66100((FedmIscTagHandler_ISO15693_Maxim_MAX66100)th);
            case 0xE02B0020:  return new TH_ISO15693_Maxim_MAX66120((FedmIscTagHandler_ISO15693_Maxim_MAX66120)th);
            case 0xE02B0030:  return new TH_ISO15693_Maxim_MAX66140((FedmIscTagHandler_ISO15693_Maxim_MAX66140)th);
            case 0xE0040000:  return new TH_ISO15693_NXP((FedmIscTagHandler_ISO15693_NXP)th);
            case 0xE0040118:  return new TH_ISO15693_NXP_ICODE_DNA((FedmIscTagHandler_ISO15693_NXP_ICODE_DNA)th);
            case 0xE0040100:  return new TH_ISO15693_NXP_ICODE_SLI((FedmIscTagHandler_ISO15693_NXP_ICODE_SLI)th);
            case 0xE0040300:  return new TH_ISO15693_NXP_ICODE_SLI_L((FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_L)th);
            case 0xE0040200:  return new TH_ISO15693_NXP_ICODE_SLI_S((FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_S)th);
            case 0xE0040110:  return new TH_ISO15693_NXP_ICODE_SLIX((FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX)th);
            case 0xE0040108:  return new TH_ISO15693_NXP_ICODE_SLIX2((FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX2)th);
            case 0xE0040310:  return new TH_ISO15693_NXP_ICODE_SLIX_L((FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX_L)th);
            case 0xE0040210:  return new TH_ISO15693_NXP_ICODE_SLIX_S((FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX_S)th);
            case 0xE0020000:  return new TH_ISO15693_STM((FedmIscTagHandler_ISO15693_STM)th);
            case 0xE0022000:  return new TH_ISO15693_STM_LRI2K((FedmIscTagHandler_ISO15693_STM_LRI2K)th);
            case 0xE0020280:  return new TH_ISO15693_STM_LRIS2K((FedmIscTagHandler_ISO15693_STM_LRIS2K)th);
            case 0xE00202C0:  return new TH_ISO15693_STM_M24LR64R((FedmIscTagHandler_ISO15693_STM_M24LR64R)th);
            case 0xE0020440:  return new TH_ISO15693_STM_LRIS64K((FedmIscTagHandler_ISO15693_STM_LRIS64K)th);
            case 0xE00205C0:  return new TH_ISO15693_STM_M24LRxxER((FedmIscTagHandler_ISO15693_STM_M24LRxxER)th);
            case 0xE0022400:  return new TH_ISO15693_STM_ST25DVxxK((FedmIscTagHandler_ISO15693_STM_ST25DVxxK)th);
            case 0xE0070000:  return new TH_ISO15693_TI((FedmIscTagHandler_ISO15693_TI)th);
            case 0xE0078000:  return new TH_ISO15693_TI_Tag_it_HFI_Plus((FedmIscTagHandler_ISO15693_TI_Tag_it_HFI_Plus)th);
            case 0xE007E000:  return new TH_ISO15693_TI_Tag_it_HFI_Pro((FedmIscTagHandler_ISO15693_TI_Tag_it_HFI_Pro)th);
            case 0xE036FFFF:  return new TH_ISO15693_IDS_SL13A((FedmIscTagHandler_ISO15693_IDS_SL13A)th);
            case 100:         return new TH_ISO18000_3M3((FedmIscTagHandler_ISO18000_3M3)th);
            // Unlisted codes get a plain TH_Base, the same as code 1, so an unknown tag still
            // appears in the cache with only the base operations.
            default:          return new TH_Base(th);
            }
        }
    }
}
