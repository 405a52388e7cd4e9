/*
 * Exposes people-counter operations by forwarding each call unchanged to a
 * LORNEBEX.FedmIscPeopleCounter and returning its result as is. The constructor is internal, so
 * the instance is handed in by code in this assembly. Every method catches FedmException,
 * FePortDriverException and FeReaderDriverException and rethrows each as a
 * NORTAVIO.Core.FeException built from the original, so callers need to catch only one type. Any
 * other exception passes through untouched.
 */
namespace NORTAVIO.Core.ExternalDevice
{
    /// <summary>
    /// Class for ISC.PRH202.
    /// Function unit to operate up to 3 digital outputs. 
    /// </summary>
    public class GatePeopleCounter
    {
        // -- fields ---------------------------
        private LORNEBEX.FedmIscPeopleCounter m_PC = null;

        // -- constructor ----------------------
        internal GatePeopleCounter(LORNEBEX.FedmIscPeopleCounter PC)
        {
            // Stored without a null check. Every method dereferences it, so it must be set before
            // any call.
            m_PC = PC;
        }

        /// <summary>
        /// Returns the library's array directly; its length and element order are not fixed by this
        /// class.
        /// </summary>
        public long[] GetCounterValues()
        {
            try
            {
                return m_PC.GetCounterValues();
            }
            catch (LORNEBEX.FedmException ex)
            {
                // The new FeException is built from the caught exception. The same three catches
                // appear in every method.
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
        /// Arguments are forwarded in the same order, two counters per radar, so swapping arguments
        /// swaps the stored values.
        /// </summary>
        public int SetCounterValues(long lRadar1Counter1, long lRadar1Counter2, long lRadar2Counter1, long lRadar2Counter2)
        {
            try
            {
                return m_PC.SetCounterValues(lRadar1Counter1, lRadar1Counter2, lRadar2Counter1, lRadar2Counter2);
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
        /// Takes one hold time per output, in output order 1 to 3. There is no range check here, so
        /// the only limits are those the library enforces.
        /// </summary>
        public int SetOutputsOn(int iHoldTime1, int iHoldTime2, int iHoldTime3)
        {
            try
            {
                return m_PC.SetOutputsOn(iHoldTime1, iHoldTime2, iHoldTime3);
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
        /// Arguments interleave frequency and hold time per output: (freq1, hold1, freq2, hold2,
        /// freq3, hold3).
        /// </summary>
        public int SetOutputsFlashing(int iFrequencyOut1, int iHoldTime1, int iFrequencyOut2, int iHoldTime2, int iFrequencyOut3, int iHoldTime3)
        {
            try
            {
                return m_PC.SetOutputsFlashing(iFrequencyOut1, iHoldTime1, iFrequencyOut2, iHoldTime2, iFrequencyOut3, iHoldTime3);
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
        /// Each flag selects one of the three outputs. The returned int is the library's status,
        /// passed through.
        /// </summary>
        public int SetOutputsOff(bool OutOff1, bool OutOff2, bool OutOff3)
        {
            try
            {
                return m_PC.SetOutputsOff(OutOff1, OutOff2, OutOff3);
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
