/*
 * All steps share one try block. The first FeException skips the remaining steps and Main returns
 * 1, while other exceptions leave Main. The finally block disposes the reader on every path,
 * including after the DisConnect of a successful run.
 */
using System;
using System.Collections.Generic;
using NORTAVIO.Core;
using NORTAVIO.Core.TagHandler;
using NORTAVIO.Core.Utility;

// Example: connect a reader, read its info, run an inventory, read and write a block of each tag, get and set a configuration parameter.
internal static class Program
{
    private const string POWER = "AirInterface.Antenna.HF.No1.OutputPower";

    private static int Main()
    {
        ReaderModule reader = new ReaderModule();
        try
        {
            reader.IPort.ConnectUSB(0);
            IInfoGroup.ReaderInfo info = reader.IInfo.GetReaderInfo();
            Console.WriteLine("Connected: " + reader.IInfo.GetReaderName() + ", device ID " + info.GetDeviceID());
            Console.Write(info.GetReport());

            reader.ICmd.SendProtocol(0x69);   // RF reset
            Dictionary<string, TH_Base> tags = reader.ITag.Inventory(true, 0, 1);
            Console.WriteLine("Inventory: " + tags.Count + " tag(s)");
            foreach (TH_Base tag in tags.Values)
            {
                uint blockSize;
                byte[] data;
                tag.ReadMultipleBlocks(0, 1, out blockSize, out data);
                Console.WriteLine("  " + tag.GetIDD() + " (" + tag.GetType().Name + ") block 0: " + HexConvert.ByteArrayToHexString(data));
                // Byte ++ wraps in the default unchecked context, so 0xFF becomes 0x00; the
                // changed data is written back with the block size the read reported.
                data[0]++;
                uint status = tag.WriteMultipleBlocks(0, 1, blockSize, data);
                // Reading again shows what the tag now holds, apart from the status the write
                // returned.
                tag.ReadMultipleBlocks(0, 1, out blockSize, out data);
                Console.WriteLine("    write block 0: status " + status + ", read back: " + HexConvert.ByteArrayToHexString(data));
            }

            byte power;
            reader.ICfg.ReadCompleteConfiguration(true);
            reader.ICfg.GetConfigPara(POWER, out power, true);
            // The sum is an int and the cast keeps its low 8 bits, so a power of 253 is set as 2.
            reader.ICfg.SetConfigPara(POWER, (byte)(power + 5), true);
            reader.ICfg.ApplyConfiguration(true);
            byte newPower;
            reader.ICfg.GetConfigPara(POWER, out newPower, true);
            Console.WriteLine("Config " + POWER + ": " + power + " -> " + newPower);

            reader.IPort.DisConnect();
            return 0;
        }
        catch (FeException ex)
        {
            Console.WriteLine("Reader error " + ex.ErrorCode + ": " + ex.Message);
            return 1;
        }
        finally
        {
            reader.Dispose();
        }
    }
}
