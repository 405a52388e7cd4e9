/*
 * Wraps the ISO 14443-4 library handler for CID and NAD settings, transponder parameters, APDU
 * exchange, ping and deselect. The CID and NAD setters, getters and IsEnabled checks, and
 * GetLastISOErrorCode, pass values straight to or from the library with no status check.
 * EnableCID, EnableNAD and the exchange methods throw FeException with ErrorCode text on a
 * negative status, return other statuses as uint, and rewrap the three library exception types.
 * Setting a CID or NAD value and enabling it are separate calls on the same library handler.
 */
using LORNEBEX.TagHandler;
using LORNEBEX;

namespace NORTAVIO.Core.TagHandler
{
    public class TH_ISO14443_4 : TH_ISO14443_3
    {
        internal TH_ISO14443_4(FedmIscTagHandler_ISO14443_4 thImpl) : base(thImpl) { }

#region -------------------------------------------------------------------------
        /// <summary>
        /// Overrides the inherited version so the last ISO error code is read from the ISO 14443-4
        /// handler; it returns the stored byte and throws nothing of its own.
        /// </summary>
        public override byte GetLastISOErrorCode()
        {
            return (m_THImpl as FedmIscTagHandler_ISO14443_4).GetLastISOErrorCode();
        }

        //--------------------------------------------------------
        public void SetCID(byte CID)
        {
            (m_THImpl as FedmIscTagHandler_ISO14443_4).SetCID(CID);
        }

        //--------------------------------------------------------
        public uint EnableCID(bool enable)
        {
            try
            {
                // enable is forwarded unchanged; the CID value itself is given separately through
                // SetCID.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_4).EnableCID(enable);
                if (0 > ec)
                {
                    // The written order 0 > ec is the same test as ec < 0 used elsewhere.
                    throw new FeException(ErrorCode.GetErrorText(ec), ec);
                }

                return (uint)ec;
            }
            catch (LORNEBEX.FedmException LORNEBEXExc)
            {
                throw new FeException(LORNEBEXExc);
            }
            catch (LORNEBEX.FePortDriverException LORNEBEXExc)
            {
                throw new FeException(LORNEBEXExc);
            }
            catch (LORNEBEX.FeReaderDriverException LORNEBEXExc)
            {
                throw new FeException(LORNEBEXExc);
            }
        } // EnableCID

        //--------------------------------------------------------
        public byte GetCID()
        {
            // Reads the CID value from the library; IsCIDEnabled is the separate query for whether
            // it is switched on.
            return (m_THImpl as FedmIscTagHandler_ISO14443_4).GetCID();
        }

        //--------------------------------------------------------
        public bool IsCIDEnabled()
        {
            // Returns the library's flag as is; it throws no FeException of its own.
            return (m_THImpl as FedmIscTagHandler_ISO14443_4).IsCIDEnabled();
        }

        //--------------------------------------------------------
        public void SetNAD(byte NAD)
        {
            (m_THImpl as FedmIscTagHandler_ISO14443_4).SetNAD(NAD);
        }

        //--------------------------------------------------------
        public uint EnableNAD(bool enable)
        {
            try
            {
                // Same handling as EnableCID; the NAD value itself is given separately through
                // SetNAD.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_4).EnableNAD(enable);
                if (0 > ec)
                {
                    throw new FeException(ErrorCode.GetErrorText(ec), ec);
                }

                return (uint)ec;
            }
            catch (LORNEBEX.FedmException LORNEBEXExc)
            {
                throw new FeException(LORNEBEXExc);
            }
            catch (LORNEBEX.FePortDriverException LORNEBEXExc)
            {
                throw new FeException(LORNEBEXExc);
            }
            catch (LORNEBEX.FeReaderDriverException LORNEBEXExc)
            {
                throw new FeException(LORNEBEXExc);
            }
        } // EnableNAD

        //--------------------------------------------------------
        public byte GetNAD()
        {
            // Reads the NAD value from the library; IsNADEnabled is the separate query for its
            // enabled state.
            return (m_THImpl as FedmIscTagHandler_ISO14443_4).GetNAD();
        }

        //--------------------------------------------------------
        public bool IsNADEnabled()
        {
            // Returns the library's flag directly with no status check.
            return (m_THImpl as FedmIscTagHandler_ISO14443_4).IsNADEnabled();
        }

        //--------------------------------------------------------
        public uint GetTransponderInfo(out byte FSCI, out byte FWI, out byte DSI, out byte DRI,
                        out byte NADSupport, out byte CIDSupport)
        {
            try
            {
                // FSCI, FWI, DSI and DRI are the ISO 14443-4 frame size, frame waiting time and
                // bit-rate divisor integers; all six outputs come straight from the library
                // without decoding.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_4).GetTransponderInfo(out FSCI,
                        out FWI, out DSI, out DRI, out NADSupport, out CIDSupport);
                if (0 > ec)
                {
                    throw new FeException(ErrorCode.GetErrorText(ec), ec);
                }

                return (uint)ec;
            }
            catch (LORNEBEX.FedmException LORNEBEXExc)
            {
                throw new FeException(LORNEBEXExc);
            }
            catch (LORNEBEX.FePortDriverException LORNEBEXExc)
            {
                throw new FeException(LORNEBEXExc);
            }
            catch (LORNEBEX.FeReaderDriverException LORNEBEXExc)
            {
                throw new FeException(LORNEBEXExc);
            }
        } // GetTransponderInfo

        //--------------------------------------------------------
        public uint Apdu(byte[] requestData, out byte[] responseData)
        {
            try
            {
                // requestData goes out as one APDU and responseData receives the reply; neither is
                // inspected here, so any status bytes inside the response are the caller's to
                // check.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_4).Apdu(requestData, out responseData);
                if (0 > ec)
                {
                    // Only the library's status decides the exception; a reply that carries an
                    // error inside responseData still returns normally.
                    throw new FeException(ErrorCode.GetErrorText(ec), ec);
                }

                return (uint)ec;
            }
            catch (LORNEBEX.FedmException LORNEBEXExc)
            {
                throw new FeException(LORNEBEXExc);
            }
            catch (LORNEBEX.FePortDriverException LORNEBEXExc)
            {
                throw new FeException(LORNEBEXExc);
            }
            catch (LORNEBEX.FeReaderDriverException LORNEBEXExc)
            {
                throw new FeException(LORNEBEXExc);
            }
        } // Apdu

        //--------------------------------------------------------
        public uint Ping()
        {
            try
            {
                // Ping sends no data; its status alone is returned, and a negative one raises
                // FeException.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_4).Ping();
                if (0 > ec)
                {
                    throw new FeException(ErrorCode.GetErrorText(ec), ec);
                }

                return (uint)ec;
            }
            catch (LORNEBEX.FedmException LORNEBEXExc)
            {
                throw new FeException(LORNEBEXExc);
            }
            catch (LORNEBEX.FePortDriverException LORNEBEXExc)
            {
                throw new FeException(LORNEBEXExc);
            }
            catch (LORNEBEX.FeReaderDriverException LORNEBEXExc)
            {
                throw new FeException(LORNEBEXExc);
            }
        } // Ping

        //--------------------------------------------------------
        public uint Deselect()
        {
            try
            {
                // Deselect takes no arguments; like Ping, it reports only a status.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_4).Deselect();
                if (0 > ec)
                {
                    throw new FeException(ErrorCode.GetErrorText(ec), ec);
                }

                return (uint)ec;
            }
            catch (LORNEBEX.FedmException LORNEBEXExc)
            {
                throw new FeException(LORNEBEXExc);
            }
            catch (LORNEBEX.FePortDriverException LORNEBEXExc)
            {
                throw new FeException(LORNEBEXExc);
            }
            catch (LORNEBEX.FeReaderDriverException LORNEBEXExc)
            {
                throw new FeException(LORNEBEXExc);
            }
        } // Deselect
#endregion

    } // class TH_ISO14443_4

} // namespace FEDM.Core.TagHandler
