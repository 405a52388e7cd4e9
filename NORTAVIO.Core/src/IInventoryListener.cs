using System.Collections.Generic;
using NORTAVIO.Core.TagHandler;

namespace NORTAVIO.Core
{
    /// <summary>
    /// This interface allows receipt of notifications concerning
    /// an inventory process. The inventory function is part of
    /// the reader class.
    /// </summary>
    public interface IInventoryListener
    {
        /// <summary>
        /// This method will be called, if a new tag is received.
        /// </summary>
        /// <param name="error">
        /// 0: No error occured. 1..127: Warning code. -128..0: Error code.
        /// </param>
        /// <param name="tagList">The list of triggered transponder telegrams.</param>
        void OnNewTag(int error, Dictionary<string, TH_Base> tagList);
    }
}
