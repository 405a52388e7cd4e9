/* Stands in for the native reader protocol library "feisc" that NORTAVIO.Core calls by P/Invoke
   (ReaderModule.SetOutput -> FEISC_0x72_SetOutput, ILogGroup.EnableLogging -> FEISC_SetReaderPara).
   The reader behind it is the simulated one of stubs/NORTAVIO, so the calls check their arguments
   and answer status 0. Built into libfeisc.so by NORTAVIO.Core/NORTAVIO.Core.csproj. */
#include <stddef.h>

#define FEISC_UNKNOWN_PARAMETER   (-4050)
#define FEISC_PARAMETER_OUT_OF_RANGE (-4051)

int FEISC_0x72_SetOutput(int iReaderHnd, unsigned char cBusAdr, unsigned char cMode, unsigned char cOutN, unsigned char *cOutRec)
{
    (void)iReaderHnd; (void)cBusAdr; (void)cMode;
    if (cOutRec == NULL)
        return FEISC_UNKNOWN_PARAMETER;
    if (cOutN == 0 || cOutN > 8)
        return FEISC_PARAMETER_OUT_OF_RANGE;
    return 0;
}

int FEISC_SetReaderPara(int iReaderHnd, const char *cPara, const char *cValue)
{
    (void)iReaderHnd;
    if (cPara == NULL || cValue == NULL)
        return FEISC_UNKNOWN_PARAMETER;
    return 0;
}
