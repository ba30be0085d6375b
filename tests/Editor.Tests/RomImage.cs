using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using YAPE;

namespace Editor.Tests
{
    /// <summary>
    /// Writes a synthetic 8 MiB ROM image laid out by the shipped games' table (data\common\roms.ini),
    /// with made-up but valid contents. Run with the test output folder as the current directory.
    /// </summary>
    internal static class RomImage
    {
        /// <summary>Start of the learned moves lists and of the Pokédex texts, per ROM code, from the public disassemblies' symbol files.</summary>
        private static readonly Dictionary<string, int[]> Blocks = new Dictionary<string, int[]>
        {
            { "AXVE", new[] { 0x201928, 0x3A05F9 } },
            { "AXPE", new[] { 0x2018B8, 0x3A0441 } },
            { "BPEE", new[] { 0x3230DC, 0x55D30D } },
            { "BPRE", new[] { 0x257494, 0x444C35 } },
            { "BPGE", new[] { 0x257470, 0x444A71 } },
        };

        private static ROMData _data;

        /// <summary>Where the images go: beside the tests, so that two checkouts' runs never share it; emptied once a run.</summary>
        private static readonly string Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "editor-tests");

        static RomImage()
        {
            if (Directory.Exists(Folder))
                Directory.Delete(Folder, true);
            Directory.CreateDirectory(Folder);
        }

        /// <summary>The games' table and character map, read once with the program's own reader.</summary>
        public static ROMData Data
        {
            get
            {
                if (_data == null)
                {
                    ConfigData cfg = new ConfigData();
                    cfg.LoadLangs();
                    _data = ConfigUtil.LoadROMData(cfg);
                }
                return _data;
            }
        }

        /// <summary>Opens a ROM file with the shipped table, as the program does.</summary>
        public static PkmnROM Load(string path)
        {
            PkmnROM.SetROMData(Data);
            PkmnROM rom = new PkmnROM(true);
            rom.LoadFromFile(path);
            return rom;
        }

        /// <summary>A field of the game's table, or of ALL when the game leaves it unset.</summary>
        public static int Val(string romCode, string field)
        {
            int v = (int)typeof(ROMVersionData).GetField(field).GetValue(Data.VerROMData[romCode]);
            return v >= 0 ? v : (int)typeof(ROMVersionData).GetField(field).GetValue(Data.VerROMData["ALL"]);
        }

        public static string PkmnName(int i)
        {
            return i < 3 ? new[] { "Bulbasaur", "Ivysaur", "Venusaur" }[i] : "Mon" + i;
        }

        /// <summary>The 28-byte base stats record of creature i.</summary>
        public static byte[] Stats(int i, int numItems)
        {
            int item1 = i % numItems, item2 = i * 7 % numItems;
            return new byte[] { (byte)(i % 200 + 1), (byte)(i % 150 + 5), (byte)(i % 100 + 10), (byte)(i % 90 + 20),
                (byte)(i % 80 + 30), (byte)(i % 70 + 40), (byte)(i % 18), (byte)((i + 3) % 18), (byte)i, (byte)(i * 3),
                (byte)i, (byte)(i % 16), (byte)item1, (byte)(item1 >> 8), (byte)item2, (byte)(item2 >> 8),
                (byte)i, (byte)(i % 121), 70, (byte)(i % 6), (byte)(i % 16), (byte)((i + 5) % 16),
                (byte)(i % 78), (byte)(i * 3 % 78), (byte)i, (byte)(i % 10 | (i % 2) << 7), 0, 0 };
        }

        /// <summary>The learned moves of creature i as level &lt;&lt; 9 | move words, by level.</summary>
        public static ushort[] Moves(int i)
        {
            ushort[] moves = new ushort[i % 3 + 1];
            for (int k = 0; k < moves.Length; k++)
                moves[k] = (ushort)((1 + k * 10) << 9 | (i + k * 50) % 354 + 1);
            return moves;
        }

        public static int National(int i)
        {
            return i < 251 ? i + 1 : i < 276 ? 387 + i - 251 : i + 1 - 25;
        }

        public static string DexPage1(int e)
        {
            return e % 2 == 0 ? "Entry " + e + "\ntext." : "Entry " + e + " text.";
        }

        public static string DexPage2(int e)
        {
            return "Page 2 of " + e + ".";
        }

        /// <summary>Writes the image for one ROM code to a new temporary file and returns its path.</summary>
        public static string Write(string romCode)
        {
            byte[] rom = new byte[0x800000];
            StrMapper map = Data.strMapper;
            DexFormat format = (int)Data.VerROMData[romCode].PDexFormat >= 0 ? Data.VerROMData[romCode].PDexFormat : Data.VerROMData["ALL"].PDexFormat;
            int numItems = Val(romCode, "NumItems");
            int learned = Blocks[romCode][0], text = Blocks[romCode][1];
            Encoding.ASCII.GetBytes(romCode, 0, 4, rom, 0xAC);
            for (int i = 0; i < Val(romCode, "NumPkmn"); i++)
            {
                Stats(i, numItems).CopyTo(rom, Val(romCode, "PkmnStatsOffset") + 28 * i);
                map.StrToBytes(PkmnName(i), rom, (uint)(Val(romCode, "PkmnNamesOffset") + 11 * i));
                for (int j = 0; j < 8; j++)
                    rom[Val(romCode, "TMCompatOffset") + 8 * i + j] = (byte)(i * 8 + j);
                if (i < 2)
                    Put16(rom, Val(romCode, "EvoDataOffset") + 40 * i, 4, 16 * (i + 1), i + 2);
                Put32(rom, Val(romCode, "MovesLearnedOffset") + 4 * i, learned | 0x08000000);
                foreach (ushort move in Moves(i))
                    learned = Put16(rom, learned, move);
                learned = Put16(rom, learned, 0xFFFF);
                Put16(rom, Val(romCode, "DexNumbersOffset") + 2 * i, National(i));
                Put16(rom, Val(romCode, "HoennNumbersOffset") + 2 * i, 412 - National(i));
            }
            for (int i = 0; i < Val(romCode, "NumAbilities"); i++)
                map.StrToBytes("Ability" + i, rom, (uint)(Val(romCode, "AbilityNamesOffset") + 13 * i));
            for (int i = 0; i < Val(romCode, "NumAttacks"); i++)
                map.StrToBytes("Move" + i, rom, (uint)(Val(romCode, "AttackNamesOffset") + 13 * i));
            for (int i = 0; i < numItems; i++)
            {
                int at = Val(romCode, "ItemNamesOffset") + 44 * i;
                map.StrToBytes("Item" + i, rom, (uint)at);
                rom[at + 26] = 1;
                if (i >= 10 && i < 14)
                    rom[at + 27] = 1;
                else if (i >= 20 && i < 23)
                {
                    rom[at + 16] = 100;
                    rom[at + 27] = 4;
                }
                else
                    rom[at + 16] = (byte)(i + 1);
            }
            for (int i = 0; i < 50; i++)
                Put16(rom, Val(romCode, "TMDataOffset") + 2 * i, (i * 7 + 1) % 355);
            int size = format == DexFormat.Emerald ? 32 : 36;
            for (int e = 0; e < Val(romCode, "NumDexEntries"); e++)
            {
                int at = Val(romCode, "DexDataOffset") + size * e;
                map.StrToBytes("Cat" + e, rom, (uint)at);
                Put16(rom, at + 12, e + 1, e * 2 + 1);
                Put32(rom, at + 16, text | 0x08000000);
                map.StrToBytes(DexPage1(e), rom, (uint)text);
                text += DexPage1(e).Length + 1;
                if (format != DexFormat.Emerald)
                {
                    Put32(rom, at + 20, text | 0x08000000);
                    string page2 = format == DexFormat.RSE ? DexPage2(e) : "";
                    map.StrToBytes(page2, rom, (uint)text);
                    text += page2.Length + 1;
                }
                Put16(rom, at + size - 10, 256, e % 16 - 8, 256, 0);
            }
            string path = Path.Combine(Folder, Guid.NewGuid() + ".gba");
            File.WriteAllBytes(path, rom);
            return path;
        }

        /// <summary>Writes little-endian u16s from at; returns the offset after them.</summary>
        private static int Put16(byte[] rom, int at, params int[] vals)
        {
            foreach (int v in vals)
            {
                rom[at++] = (byte)v;
                rom[at++] = (byte)(v >> 8);
            }
            return at;
        }

        private static void Put32(byte[] rom, int at, int v)
        {
            Put16(rom, at, v & 0xFFFF, v >> 16);
        }
    }
}
