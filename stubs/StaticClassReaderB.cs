// A plain stand-in for the reader's library and the UHF reader on the serial port, no part of the
// program. A reader at address 0x00 answers on each of COM1 to COM12, at any baud code. The tags in
// its field are the EPCs, one a line in hex, in the text file that READER_TAGS names.
namespace ReaderB
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    public static class StaticClassReaderB
    {
        // The open ports, each with its reader's work mode.
        private static readonly Dictionary<int, byte> workModes = new Dictionary<int, byte>();

        // The reader answers its own address 0x00 and the broadcast address 0xFF, and hands back 0x00.
        private static bool Answers(ref byte comAdr)
        {
            if (comAdr != 0x00 && comAdr != 0xFF)
                return false;
            comAdr = 0x00;
            return true;
        }

        private static bool Reaches(ref byte comAdr, int portIndex)
        {
            return workModes.ContainsKey(portIndex) && Answers(ref comAdr);
        }

        public static int OpenComPort(int port, ref byte comAdr, byte baud, ref int portIndex)
        {
            if (workModes.ContainsKey(port))
                return 53;
            if (port < 1 || port > 12 || !Answers(ref comAdr))
            {
                portIndex = -1;
                return 48;
            }
            workModes[port] = 0;
            portIndex = port;
            return 0;
        }

        // An open port gives 53 from OpenComPort, so the search passes over it.
        public static int AutoOpenComPort(ref int port, ref byte comAdr, byte baud, ref int portIndex)
        {
            for (int p = 1; p <= 12; p++)
            {
                if (OpenComPort(p, ref comAdr, baud, ref portIndex) == 0)
                {
                    port = p;
                    return 0;
                }
            }
            portIndex = -1;
            return 48;
        }

        public static int CloseSpecComPort(int port)
        {
            return workModes.Remove(port) ? 0 : 48;
        }

        public static int CloseComPort()
        {
            workModes.Clear();
            return 0;
        }

        public static int SetWorkMode(ref byte comAdr, byte workMode, int portIndex)
        {
            if (!Reaches(ref comAdr, portIndex))
                return 48;
            workModes[portIndex] = workMode;
            return 0;
        }

        public static int GetSystemParameter(ref byte comAdr, ref byte cmdMode, ref byte rfPower, ref byte hardVer, ref byte config, ref byte cardInfo, ref byte cureAnt, ref byte inventoryMode, byte[] reserved, ref byte rfLink, byte[] reservedAfterSetting, ref byte lenAfterChanged, ref byte maxAnt, ref byte baudRate, int portIndex)
        {
            if (!Reaches(ref comAdr, portIndex))
                return 48;
            cmdMode = workModes[portIndex];
            return 0;
        }

        public static int Inventory_G2(ref byte comAdr, byte tagNum, byte[] antennaID, byte ant, byte[] cardData, byte tidFlag, byte adrTID, byte lenTID, byte q, byte[] epc, ref byte adrTIDt, ref int totalLen, ref int cardNum, int portIndex)
        {
            if (!Reaches(ref comAdr, portIndex))
                return 48;
            List<byte[]> tags = Tags();
            totalLen = WriteRecords(tags, epc);
            cardNum = tags.Count;
            return tags.Count == 0 ? 0xFB : 1;
        }

        public static int ReadActiveModeData(byte[] data, ref int len, int portIndex)
        {
            byte mode;
            if (!workModes.TryGetValue(portIndex, out mode))
                return 48;
            len = mode == 0 ? 0 : WriteRecords(Tags(), data);
            return len == 0 ? 0xFB : 0;
        }

        // The tags in the field, read anew at each call so that tags can be added while a query runs.
        private static List<byte[]> Tags()
        {
            List<byte[]> tags = new List<byte[]>();
            string path = Environment.GetEnvironmentVariable("READER_TAGS");
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return tags;
            foreach (string line in File.ReadAllLines(path))
            {
                string hex = line.Trim();
                if (hex.Length == 0)
                    continue;
                byte[] epc = new byte[hex.Length / 2];
                for (int i = 0; i < epc.Length; i++)
                    epc[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
                tags.Add(epc);
            }
            return tags;
        }

        // One record a tag, a length byte then the EPC's bytes; gives the number of bytes written.
        private static int WriteRecords(List<byte[]> tags, byte[] buffer)
        {
            int len = 0;
            foreach (byte[] epc in tags)
            {
                buffer[len++] = (byte)epc.Length;
                epc.CopyTo(buffer, len);
                len += epc.Length;
            }
            return len;
        }
    }
}
