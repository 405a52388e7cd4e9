/*
 * Managed firmware-update message callback, and its pointer-based native form with status and
 * level swapped.
 */
namespace NORTAVIO.Core
{
    public delegate void FwUpdMessageDelegate(int iNtfLevel, int iStatus, int iCounter, int iMaxCount, string msg);

    internal unsafe delegate int nFwUpdMessageDelegate(void* pAny, int iStatus, int iNtfLevel, int iCounter, int iMaxCount, sbyte* pszMessage);
}
