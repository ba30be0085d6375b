using System;

namespace YAPE
{
    /// <summary>
    /// The layouts of a Pokédex entry.
    /// </summary>
    internal enum DexFormat
    {
        /// <summary>Two text pages (Ruby and Sapphire), 36 bytes.</summary>
        RSE,
        /// <summary>One text page and a second pointer to an empty string, 36 bytes.</summary>
        FRLG,
        /// <summary>One text page and no second pointer, 32 bytes.</summary>
        Emerald
    }

    /// <summary>
    /// One Pokédex entry: category, height, weight, text pointers and size comparison.
    /// Bytes that no field covers are written back as they were read.
    /// </summary>
    internal class DexData
    {
        private const int DexTypeSize = 12;

        private DexFormat _format;
        private StrMapper _strMapper;
        private byte[] _data;

        private string _dexType;
        private ushort _height;
        private ushort _weight;
        private int _firstOffset = -1;
        private int _secondOffset = -1;
        private ushort _pkmnScale;
        private short _pkmnOffset;
        private ushort _trainerScale;
        private short _trainerOffset;

        public DexData(DexFormat format, StrMapper strMapper)
        {
            this._format = format;
            this._strMapper = strMapper;
            this._data = new byte[this.EntrySize];
        }

        /// <summary>The size of an entry in the ROM.</summary>
        public int EntrySize
        {
            get { return (this._format == DexFormat.Emerald) ? 32 : 36; }
        }

        /// <summary>Offset of the size comparison values, after the one or two text pointers.</summary>
        private int ScaleOffset
        {
            get { return (this._format == DexFormat.Emerald) ? 22 : 26; }
        }

        /// <summary>The category text ("SEED" in "SEED Pokémon"), 11 characters at most.</summary>
        public string DexType
        {
            get { return this._dexType; }
            set { this._dexType = value; }
        }

        /// <summary>Height in tenths of a metre.</summary>
        public ushort Height
        {
            get { return this._height; }
            set { this._height = value; }
        }

        /// <summary>Weight in tenths of a kilogram.</summary>
        public ushort Weight
        {
            get { return this._weight; }
            set { this._weight = value; }
        }

        /// <summary>File offset of the first text page.</summary>
        public int FirstOffset
        {
            get { return this._firstOffset; }
            set { this._firstOffset = value; }
        }

        /// <summary>File offset of the second text page; -1 where the format has none.</summary>
        public int SecondOffset
        {
            get { return this._secondOffset; }
            set { this._secondOffset = value; }
        }

        public ushort PkmnScale
        {
            get { return this._pkmnScale; }
            set { this._pkmnScale = value; }
        }

        public short PkmnOffset
        {
            get { return this._pkmnOffset; }
            set { this._pkmnOffset = value; }
        }

        public ushort TrainerScale
        {
            get { return this._trainerScale; }
            set { this._trainerScale = value; }
        }

        public short TrainerOffset
        {
            get { return this._trainerOffset; }
            set { this._trainerOffset = value; }
        }

        public void FromByteArray(byte[] data)
        {
            Array.Copy(data, this._data, this.EntrySize);
            byte[] dexType = new byte[DexTypeSize];
            Array.Copy(data, dexType, DexTypeSize);
            this._dexType = this._strMapper.BytesToStr(dexType, 0);
            this._height = ConversionUtil.BuildUInt16FromBytes(data[12], data[13]);
            this._weight = ConversionUtil.BuildUInt16FromBytes(data[14], data[15]);
            this._firstOffset = ConversionUtil.BuildAddressFromBytes(data, 16);
            if (this._format != DexFormat.Emerald)
                this._secondOffset = ConversionUtil.BuildAddressFromBytes(data, 20);
            int s = this.ScaleOffset;
            this._pkmnScale = ConversionUtil.BuildUInt16FromBytes(data[s], data[s + 1]);
            this._pkmnOffset = (short)ConversionUtil.BuildUInt16FromBytes(data[s + 2], data[s + 3]);
            this._trainerScale = ConversionUtil.BuildUInt16FromBytes(data[s + 4], data[s + 5]);
            this._trainerOffset = (short)ConversionUtil.BuildUInt16FromBytes(data[s + 6], data[s + 7]);
        }

        public byte[] ToByteArray()
        {
            byte[] data = (byte[])this._data.Clone();
            Array.Clear(data, 0, DexTypeSize);
            this._strMapper.StrToBytes(this._dexType, data, 0);
            SetUInt16(data, 12, this._height);
            SetUInt16(data, 14, this._weight);
            ConversionUtil.SetBytesFromAddress(data, 16, this._firstOffset);
            if (this._format != DexFormat.Emerald)
                ConversionUtil.SetBytesFromAddress(data, 20, this._secondOffset);
            int s = this.ScaleOffset;
            SetUInt16(data, s, this._pkmnScale);
            SetUInt16(data, s + 2, (ushort)this._pkmnOffset);
            SetUInt16(data, s + 4, this._trainerScale);
            SetUInt16(data, s + 6, (ushort)this._trainerOffset);
            return data;
        }

        private static void SetUInt16(byte[] data, int offset, ushort value)
        {
            data[offset] = (byte)(value % 0x100);
            data[offset + 1] = (byte)(value / 0x100);
        }
    }
}
