// Stand-in for the devices behind the relay: one TK host and the TU modules in its slots,
// holding 16-bit registers that device frames 03 (read) and 10 (write) reach.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Commgr
{
    sealed class Device
    {
        const int UnitWords = 0x0F00;      // words of one unit: host at 0, slot k at k * 0x1000
        const int RackWords = 0x0F00;      // host: module count, slot models 0x0F01-0x0F08, RS-485 0x0F09-0x0F0C
        const int StationWord = 0x0F0C;    // RS-485 station: the one station number answered
        const ushort HostFirmware = 0x0104, ModuleFirmware = 0x0416;
        const int StatusWord = 587, ManualOutputs = 0x40;  // status bit 6: outputs driven from the set-value words
        const int SetValueWord = 4, OutputWord = 40, Channel2 = 224;
        const int ControlMode = 16, Manual = 1, ManualMV = 44, OutputMV = 54;  // CH1 words; CH2's are 224 above

        readonly ushort[] memory = new ushort[0x9000];
        readonly bool[] fitted = new bool[9];

        public Device(ushort hostModel, Dictionary<int, ushort> slotModels, byte station)
        {
            memory[0] = hostModel;
            memory[1] = HostFirmware;
            fitted[0] = true;
            foreach (var slot in slotModels)
            {
                memory[slot.Key * 0x1000] = slot.Value;
                memory[slot.Key * 0x1000 + 1] = ModuleFirmware;
                memory[RackWords + slot.Key] = slot.Value;
                fitted[slot.Key] = true;
            }
            memory[RackWords] = (ushort)slotModels.Count;
            memory[StationWord] = answering = station;
        }

        /// <summary>
        /// A register; a write lands in memory. While status bit 6 is on, a set-value word (4, 5)
        /// is the channel's output command: its bits 0 and 1 drive OUT1 and OUT2 in the output word.
        /// While a channel's control mode is manual, its manual MV is its output MV.
        /// </summary>
        public ushort this[int address]
        {
            get { return memory[address]; }
            set
            {
                memory[address] = value;
                int unit = address & 0xF000, offset = address & 0x0FFF, channel = offset >= Channel2 ? Channel2 : 0;
                if ((offset == SetValueWord || offset == SetValueWord + 1) && (memory[unit + StatusWord] & ManualOutputs) != 0)
                    memory[unit + OutputWord + (offset - SetValueWord) * Channel2] = (ushort)(value & 0x03);
                if (offset == channel + ManualMV && memory[unit + channel + ControlMode] == Manual)
                    memory[unit + channel + OutputMV] = value;
            }
        }

        bool InMap(int address)
        {
            int unit = address >> 12, offset = address & 0x0FFF;
            return unit <= 8 && fitted[unit] && (offset < UnitWords || unit == 0 && offset <= StationWord);
        }

        /// <summary>
        /// [st 03 aH aL nH nL] -> [st 03 2n words]; [st 10 aH aL nH nL 2n data] -> [st 10 aH aL nH nL];
        /// exception [st fc|0x80 code]; null (no answer) for another station.
        /// </summary>
        public byte[] Answer(byte[] frame)
        {
            if (frame[0] != answering)
                return null;
            if (frame[1] != 0x03 && frame[1] != 0x10)
                return Exception(frame, 0x01);
            if (frame.Length < 6)
                return Exception(frame, 0x03);
            int address = frame[2] << 8 | frame[3], count = frame[4] << 8 | frame[5];
            if (count < 1 || count > 125 || frame[1] == 0x10 && (frame.Length < 7 + count * 2 || frame[6] != count * 2))
                return Exception(frame, 0x03);
            if (Enumerable.Range(address, count).Any(word => !InMap(word)))
                return Exception(frame, 0x02);
            if (frame[1] == 0x10 && (address & 0x0FFF) == CommandWord)
                Command(address & 0xF000, frame[7] << 8 | frame[8]);

            if (frame[1] == 0x10)
            {
                for (int i = 0; i < count; i++)
                    this[address + i] = (ushort)(frame[7 + i * 2] << 8 | frame[8 + i * 2]);
                return frame.Take(6).ToArray();
            }
            return new byte[] { frame[0], 0x03, (byte)(count * 2) }
                .Concat(memory.Skip(address).Take(count).SelectMany(word => new[] { (byte)(word >> 8), (byte)word })).ToArray();
        }

        static byte[] Exception(byte[] frame, byte code)
        {
            return new byte[] { frame[0], (byte)(frame[1] | 0x80), code };
        }

        const int CommandWord = 589;       // a unit's command word: 0x0501 factory reset, 0x0504 RS-485 settings take effect
        byte answering;                    // the station answered until 0x0504 takes the station word's

        /// <summary>
        /// 0x0501: the unit's parameter words (2..588) back to the factory defaults of its model's
        /// range file (DVP02TU{L,N,R}_ValueRange.ini next to this exe): GENERAL 4 is the set value of
        /// each channel, PAGEp key n the word 32p + n of CH1 and CH2; page 1 keys 27, 29, 31 and 33
        /// are IEEE singles (low word first). 0x0504: the RS-485 station word becomes the one answered.
        /// </summary>
        void Command(int unit, int command)
        {
            if (command == 0x0504)
                answering = (byte)memory[StationWord];
            if (command != 0x0501)
                return;
            System.Array.Clear(memory, unit + 2, CommandWord - 2);
            int model = memory[unit];
            char family = model == 591 || model == 1359 ? 'N' : model == 847 || model == 1615 ? 'R' : 'L';
            string file = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "DVP02TU" + family + "_ValueRange.ini");
            string section = "";
            foreach (string line in File.ReadAllLines(file))
            {
                Match entry = Regex.Match(line, @"^(\d+)=.*\(D=([-0-9.]+)\)");
                if (line.StartsWith("["))
                    section = line.Trim().Trim('[', ']');
                else if (entry.Success && (section == "GENERAL" && entry.Groups[1].Value == "4" || section.StartsWith("PAGE")))
                {
                    int key = int.Parse(entry.Groups[1].Value), page = section == "GENERAL" ? 0 : int.Parse(section.Substring(4));
                    double value = double.Parse(entry.Groups[2].Value, CultureInfo.InvariantCulture);
                    for (int channel = 0; channel < 2; channel++)
                    {
                        int word = unit + (section == "GENERAL" ? key + channel : 32 * page + key + channel * Channel2);
                        if (page == 1 && key >= 27 && key <= 33 && key % 2 == 1)
                        {
                            byte[] single = System.BitConverter.GetBytes((float)value);
                            memory[word] = System.BitConverter.ToUInt16(single, 0);
                            memory[word + 1] = System.BitConverter.ToUInt16(single, 2);
                        }
                        else
                            memory[word] = (ushort)(short)value;
                    }
                }
            }
        }
    }
}
