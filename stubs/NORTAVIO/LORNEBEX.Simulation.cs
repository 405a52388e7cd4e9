// Stand-in for the RFID reader device and the tags in its field (used by the LORNEBEX reader SDK stand-in).
// Which tags are in the field comes from a text file: env NORTAVIO_SIM_TAGS, else appSettings "SimulatedTagsFile",
// else SimulatedTags.txt beside the program. One tag per line: UID;TYPE_HEX;PASSWORD;MEMORY ('#' starts a comment).
// MEMORY is hex (4-byte blocks), "HEX/N" (hex, then zeros up to N blocks) or "zeros:N" (N zero blocks). Memory the program writes is saved back to the file.
using System;
using System.Collections.Generic;
using System.IO;

namespace LORNEBEX
{
    internal static class SimErr
    {
        internal const int NOT_CONNECTED = -138;
        internal const int ALREADY_CONNECTED = -137;
        internal const int PARAMETER = -106;
        internal const int UNKNOWN_TABLE_ID = -124;
        internal const int ARRAY_BOUNDARY = -104;
        internal const int TAG_HANDLER_NOT_FOUND = -159;
        internal const int USB_NO_DEVICE_FOUND = -1112;
        // reader status bytes
        internal const int STATUS_NO_TRANSPONDER = 0x01;
        internal const int STATUS_DATA_REJECTED = 0x03;
        internal const int STATUS_ADDRESS_ERROR = 0x04;
    }

    internal static class SimSettings
    {
        private static string Get(string envName, string appKey, string defaultValue)
        {
            string value = Environment.GetEnvironmentVariable(envName);
            if (string.IsNullOrEmpty(value)) value = System.Configuration.ConfigurationSettings.AppSettings[appKey];
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }

        internal static string TagsFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Get("NORTAVIO_SIM_TAGS", "SimulatedTagsFile", "SimulatedTags.txt")); }
        }

        /// <summary>Device id of the simulated reader (USB).</summary>
        internal const uint DeviceId = 1;

        /// <summary>Baud rate of the simulated reader's serial port (found by FindBaudRate).</summary>
        internal const uint BaudRate = 38400;
    }

    internal sealed class SimTag
    {
        internal const int BlockSize = 4;
        internal string Uid;
        internal uint Type;
        internal string Password;
        internal byte[] Memory;
        internal string File;
        internal SimTagState State;
    }

    /// <summary>Tag state the tag file does not hold (AFI, DSFID, locks, EAS, numbered passwords); kept per tag for the process.</summary>
    internal sealed class SimTagState
    {
        internal byte AFI, DSFID;
        internal bool AfiLocked, DsfidLocked, Eas, EasLocked;
        internal readonly HashSet<uint> LockedBlocks = new HashSet<uint>();
        internal readonly Dictionary<byte, string> Passwords = new Dictionary<byte, string>();
        internal readonly HashSet<byte> LockedPasswords = new HashSet<byte>();
    }

    internal static class SimField
    {
        private static readonly object s_lock = new object();
        private static readonly Dictionary<string, SimTagState> s_states = new Dictionary<string, SimTagState>();

        internal static List<SimTag> Load()
        {
            List<SimTag> tags = new List<SimTag>();
            string path = SimSettings.TagsFile;
            lock (s_lock)
            {
                if (!File.Exists(path)) return tags;
                foreach (string raw in File.ReadAllLines(path))
                {
                    string[] f = raw.Trim().Split(';');
                    if (f[0].Length == 0 || f[0].StartsWith("#") || f.Length < 4) continue;
                    SimTag tag = new SimTag();
                    tag.Uid = f[0].Trim().ToUpperInvariant();
                    tag.Type = Convert.ToUInt32(f[1].Trim(), 16);
                    tag.Password = f[2].Trim();
                    tag.Memory = ParseMemory(f[3].Trim());
                    tag.File = path;
                    if (!s_states.TryGetValue(path + "|" + tag.Uid, out tag.State)) s_states[path + "|" + tag.Uid] = tag.State = new SimTagState();
                    tags.Add(tag);
                }
            }
            return tags;
        }

        private static byte[] ParseMemory(string s)
        {
            if (s.StartsWith("zeros:", StringComparison.OrdinalIgnoreCase))
                return new byte[SimTag.BlockSize * int.Parse(s.Substring(6))];
            int size = 0, slash = s.IndexOf('/');
            if (slash >= 0) { size = SimTag.BlockSize * int.Parse(s.Substring(slash + 1)); s = s.Substring(0, slash); }
            byte[] data = s.Length == 0 ? new byte[0] : FeHexConvert.HexStringToByteArray(s);
            Array.Resize(ref data, Math.Max(size, (data.Length + SimTag.BlockSize - 1) / SimTag.BlockSize * SimTag.BlockSize));
            return data;
        }

        /// <summary>Writes the tag's line (password and memory) back into its file.</summary>
        internal static void Save(SimTag tag)
        {
            lock (s_lock)
            {
                if (!File.Exists(tag.File)) return;
                string[] lines = File.ReadAllLines(tag.File);
                for (int i = 0; i < lines.Length; i++)
                {
                    string[] f = lines[i].Trim().Split(';');
                    if (f.Length >= 4 && f[0].Trim().ToUpperInvariant() == tag.Uid)
                        lines[i] = string.Join(";", f[0].Trim(), f[1].Trim(), tag.Password, FeHexConvert.ByteArrayToHexString(tag.Memory));
                }
                File.WriteAllLines(tag.File, lines);
            }
        }
    }
}
