/*
 * Keeps a tree of function units attached to a reader. Each instance wraps one LORNEBEX
 * function-unit object created for a given type and cascade level, and holds at most one child per
 * output number from 1 to 8. AddChild asks the reader's IExtDev to create the child at the next
 * cascade level. DeleteChild, DeleteChildList and Destroy tear children down recursively, because
 * each child's Destroy empties its own list in turn. Derived classes reach the device through the
 * protected m_FuImpl and m_CascadeLevel fields.
 */
using System.Collections.Generic;

namespace NORTAVIO.Core.ExternalDevice
{
    /// <summary>
    /// Base Class for LPM Function Unit. 
    /// Handle list and access functions.  
    /// </summary>
    public class FunctionUnitBase
    {
        public const uint TYPE_NONE = 0;
        public const uint TYPE_ANTENNA = 1;
        public const uint TYPE_HF_MULTIPLEXER = 10;
        public const uint TYPE_HF_DYNAMIC_ANTENNA_TUNER = 11;
        public const uint TYPE_UHF_MULTIPLEXER = 12;

        private ReaderModule m_Reader                        = null;
        /// <summary>
        /// Keyed by output number. AddChild and GetChild accept only keys 1 to 8, so the map never
        /// holds more than eight children.
        /// </summary>
        private Dictionary<uint, FunctionUnitBase> m_ChildList = new Dictionary<uint, FunctionUnitBase>();
        protected LORNEBEX.NORTAVIO_ISCFunctionUnit_MC m_FuImpl = null;
        /// <summary>
        /// Derived classes write this value into every request. A child created by AddChild gets
        /// this value plus one: a root at 1 gives a child at 2 and a grandchild at 3.
        /// </summary>
        protected uint m_CascadeLevel = 1;

        // used by FedmIscReader only for creating Function Unit Instances
        internal FunctionUnitBase(ReaderModule Reader, uint type, uint cascadeLevel)
        {
            try
            {
                m_Reader = Reader;
                m_FuImpl = new LORNEBEX.NORTAVIO_ISCFunctionUnit_MC(Reader.GetReaderImpl(), (int)type);
                m_CascadeLevel = cascadeLevel;
                return;
            }
            catch (LORNEBEX.FedmException ex)
            {
                // Library errors while creating the implementation object surface as FeException,
                // so a failed construction yields no instance.
                throw new NORTAVIO.Core.FeException(ex);
            }
        }

        // used by FedmIscReader only for destroy instances
        internal void Destroy()
        {
            DeleteChildList();
            return;
        }

        /// <summary>
        /// Hides object.GetType with an int result. Called through a FunctionUnitBase reference, it
        /// returns the unit type reported by the implementation; called through an object
        /// reference, it still returns System.Type.
        /// </summary>
        public int GetType()
        { return m_FuImpl.GetFUType(); }

        public int GetLastError()
        { return m_FuImpl.GetLastError(); }

        public int AddChild(uint outputNo, uint type)
        {
            if (outputNo < 1 || outputNo > 8)
            {
                // An out-of-range output number throws here, while an occupied output returns -106
                // below, so callers must handle both outcomes.
                throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(-106), -106);
            }

            FunctionUnitBase child;
            m_ChildList.TryGetValue(outputNo, out child);
            if (child != null)
            {
                return -106;
            }

            // add new instance
            child = m_Reader.IExtDev.CreateChildFunctionUnit((byte)outputNo, (byte)type, (byte)(m_CascadeLevel + 1));
            // Add cannot hit a duplicate key because the lookup above has already returned for an
            // existing one. The (byte) casts above truncate values over 255.
            m_ChildList.Add(outputNo, child);

            return 0;
        }

        public int DeleteChild(uint outputNo)
        {
            if (outputNo < 1 || outputNo > 8)
            {
                throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(-106), -106);
            }

            // delete existing instance
            FunctionUnitBase child;
            m_ChildList.TryGetValue(outputNo, out child);
            if (child == null)
            {
                return -106;
            }
            // The entry is removed before Destroy, so it is gone from the map even if the child's
            // teardown throws.
            m_ChildList.Remove(outputNo);
            child.Destroy();

            return 0;
        }

        public int DeleteChildList()
        {
            foreach (KeyValuePair<uint, FunctionUnitBase> keyVal in m_ChildList)
            {
                // Children are destroyed during the loop, and the map is cleared only afterwards,
                // because changing a Dictionary inside foreach throws.
                keyVal.Value.Destroy();
            }
            m_ChildList.Clear();
            return 0;
        }

        public FunctionUnitBase GetChild(uint outputNo)
        {
            if (outputNo < 1 || outputNo > 8)
            {
                throw new NORTAVIO.Core.FeException(NORTAVIO.Core.ErrorCode.GetErrorText(-106), -106);
            }

            FunctionUnitBase child;
            m_ChildList.TryGetValue(outputNo, out child);
            // Null when no child is registered at that output, since TryGetValue leaves the
            // default value.
            return child;
        }
    }
}
