/*
 * Holds one fixed 28-byte stats record and converts it to and from a byte array at a given offset.
 * FromByteArray reads each byte into the matching property, and WriteToByteArray writes the same
 * layout back. Item values are 16-bit and go through ConversionUtil.BuildUInt16FromBytes, low byte
 * first. The six effort values are 2-bit fields packed into bytes 10 and 11 by the private Build
 * helpers. Color and the facing flag share byte 25. Both methods check the remaining length first
 * and return false, without reading or writing, when fewer than 28 bytes remain after the offset.
 */
namespace YAPE
{
    /**
     * Stats and details on a single pokemon
     */
    internal class PokemonStats
    {
        // structure data
        public const int StructureSize = 28;
        /// <summary>
        /// Largest value a 2-bit field can hold. The EV setters clamp to it, so BuildByte1FromEVs
        /// and BuildByte2FromEVs never shift a value into a neighbouring field.
        /// </summary>
        private const byte MaxEVVal = 3;

        // private settings
        // Base stats
        private byte _hp;
        private byte _atk;
        private byte _def;
        private byte _spatk;
        private byte _spdef;
        private byte _spd;

        // EVs
        private byte _hpEV;
        private byte _atkEV;
        private byte _defEV;
        private byte _spatkEV;
        private byte _spdefEV;
        private byte _spdEV;

        // Details

        private byte _type1;
        private byte _type2;
        private byte _lvlRate;
        private byte _baseExp;
        private byte _catchRate;
        private byte _escapeRate;
        private byte _baseHappiness;
        private byte _hatchRate;
        private byte _genderRatio;
        private byte _eggGroup1;
        private byte _eggGroup2;
        private byte _ability1;
        private byte _ability2;
        /// <summary>
        /// FromByteArray fills this only from the low four bits of byte 25, so after a read it is
        /// at most 0x0F.
        /// </summary>
        private byte _color;
        /// <summary>
        /// Stored in bit 7 of byte 25, alongside the color.
        /// </summary>
        private bool _faceLeft;

        /// <summary>
        /// Each item occupies two bytes, low byte first: offsets 12–13 for the first and 14–15 for
        /// the second.
        /// </summary>
        private ushort _item1;
        private ushort _item2;

        // public property accessors
        public byte Hp
        {
            get
            {
                return this._hp;
            }
            set
            {
                this._hp = value;
            }
        }

        public byte Atk
        {
            get
            {
                return this._atk;
            }
            set
            {
                this._atk = value;
            }
        }

        public byte Def
        {
            get
            {
                return this._def;
            }
            set
            {
                this._def = value;
            }
        }

        public byte SPAtk
        {
            get
            {
                return this._spatk;
            }
            set
            {
                this._spatk = value;
            }
        }

        public byte SPDef
        {
            get
            {
                return this._spdef;
            }
            set
            {
                this._spdef = value;
            }
        }

        public byte Spd
        {
            get
            {
                return this._spd;
            }
            set
            {
                this._spd = value;
            }
        }

        /// <summary>
        /// The EV setters clamp rather than mask. Assigning 6 stores 3, whereas masking with 0x03
        /// would store 2.
        /// </summary>
        public byte HpEV
        {
            get
            {
                return this._hpEV;
            }
            set
            {
                this._hpEV = value <= MaxEVVal ? value : MaxEVVal; // ensure within correct range
            }
        }

        public byte AtkEV
        {
            get
            {
                return this._atkEV;
            }
            set
            {
                this._atkEV = value <= MaxEVVal ? value : MaxEVVal; // ensure within correct range
            }
        }

        public byte DefEV
        {
            get
            {
                return this._defEV;
            }
            set
            {
                this._defEV = value <= MaxEVVal ? value : MaxEVVal; // ensure within correct range
            }
        }

        public byte SPAtkEV
        {
            get
            {
                return this._spatkEV;
            }
            set
            {
                this._spatkEV = value <= MaxEVVal ? value : MaxEVVal; // ensure within correct range
            }
        }

        public byte SPDefEV
        {
            get
            {
                return this._spdefEV;
            }
            set
            {
                this._spdefEV = value <= MaxEVVal ? value : MaxEVVal; // ensure within correct range
            }
        }

        public byte SpdEV
        {
            get
            {
                return this._spdEV;
            }

            set
            {
                this._spdEV = value <= MaxEVVal ? value : MaxEVVal; // ensure within correct range
            }
        }

        public byte Type1
        {
            get
            {
                return this._type1;
            }
            set
            {
                this._type1 = value;
            }
        }

        public byte Type2
        {
            get
            {
                return this._type2;
            }
            set
            {
                this._type2 = value;
            }
        }

        public byte Ability1
        {
            get
            {
                return this._ability1;
            }
            set
            {
                this._ability1 = value;
            }
        }

        public byte Ability2
        {
            get
            {
                return this._ability2;
            }
            set
            {
                this._ability2 = value;
            }
        }

        public ushort Item1
        {
            get
            {
                return this._item1;
            }
            set
            {
                this._item1 = value;
            }
        }

        public ushort Item2
        {
            get
            {
                return this._item2;
            }
            set
            {
                this._item2 = value;
            }
        }

        public byte LvlRate
        {
            get
            {
                return this._lvlRate;
            }
            set
            {
                this._lvlRate = value;
            }
        }

        public byte BaseEXP
        {
            get
            {
                return this._baseExp;
            }
            set
            {
                this._baseExp = value;
            }
        }

        public byte CatchRate
        {
            get
            {
                return this._catchRate;
            }
            set
            {
                this._catchRate = value;
            }
        }

        public byte EscapeRate
        {
            get
            {
                return this._escapeRate;
            }
            set
            {
                this._escapeRate = value;
            }
        }

        public byte BaseHappiness
        {
            get
            {
                return this._baseHappiness;
            }
            set
            {
                this._baseHappiness = value;
            }
        }
        public byte GenderRatio
        {
            get
            {
                return this._genderRatio;
            }
            set
            {
                this._genderRatio = value;
            }
        }

        public byte HatchRate
        {
            get
            {
                return this._hatchRate;
            }
            set
            {
                this._hatchRate = value;
            }
        }

        public byte EggGroup1
        {
            get
            {
                return this._eggGroup1;
            }
            set
            {
                this._eggGroup1 = value;
            }
        }

        public byte EggGroup2
        {
            get
            {
                return this._eggGroup2;
            }
            set
            {
                this._eggGroup2 = value;
            }
        }

        public byte Color
        {
            get
            {
                return this._color;
            }
            set
            {
                this._color = value;
            }
        }

        public bool FaceLeft
        {
            get
            {
                return this._faceLeft;
            }
            set
            {
                this._faceLeft = value;
            }
        }
        
        // methods
        public bool FromByteArray(byte[] data, int offset)
        {
            // ensure within data range
            if ((data.Length - offset) < PokemonStats.StructureSize)
                return false;

            // The record order differs from the declaration order. Speed sits at offset 3, ahead
            // of the special stats at offsets 4 and 5, and WriteToByteArray must use the same
            // positions for a round trip to match.
            this.Hp = data[offset];
            this.Atk = data[offset + 1];
            this.Def = data[offset + 2];
            this.Spd = data[offset + 3];
            this.SPAtk = data[offset + 4];
            this.SPDef = data[offset + 5];
            this.Type1 = data[offset + 6];
            this.Type2 = data[offset + 7];
            this.CatchRate = data[offset + 8];
            this.BaseEXP = data[offset + 9];
            // Bytes 10 and 11 each hold several 2-bit EV fields. The helpers unpack them through
            // the clamping setters.
            this.BuildEVsFromByte1(data[offset + 10]);
            this.BuildEVsFromByte2(data[offset + 11]);
            // Bytes 0x2C then 0x01 give 0x01 * 256 + 0x2C = 300.
            this.Item1 = ConversionUtil.BuildUInt16FromBytes(data[offset + 12], data[offset + 13]);
            this.Item2 = ConversionUtil.BuildUInt16FromBytes(data[offset + 14], data[offset + 15]);
            this.GenderRatio = data[offset + 16];
            this.HatchRate = data[offset + 17];
            this.BaseHappiness = data[offset + 18];
            this.LvlRate = data[offset + 19];
            this.EggGroup1 = data[offset + 20];
            this.EggGroup2 = data[offset + 21];
            this.Ability1 = data[offset + 22];
            this.Ability2 = data[offset + 23];
            this.EscapeRate = data[offset + 24];
            // Byte 25 packs the color into bits 0–3 and the facing flag into bit 7. For example,
            // 0x83 gives Color 3 and FaceLeft true. Bits 4–6 are not kept.
            this.Color = (byte)(data[offset + 25] & 0x0f);
            this.FaceLeft = ((data[offset + 25] & 0x80) == 0x80);

            return true;
        }

        /// <summary>
        /// Overwrites all 28 bytes from the offset, including the two trailing bytes that
        /// FromByteArray ignores.
        /// </summary>
        public bool WriteToByteArray(byte[] data, int offset)
        {
            // ensure within data range
            if ((data.Length - offset) < PokemonStats.StructureSize)
                return false;

            data[offset] = this.Hp;
            data[offset + 1] = this.Atk;
            data[offset + 2] = this.Def;
            data[offset + 3] = this.Spd;
            data[offset + 4] = this.SPAtk;
            data[offset + 5] = this.SPDef;
            data[offset + 6] = this.Type1;
            data[offset + 7] = this.Type2;
            data[offset + 8] = this.CatchRate;
            data[offset + 9] = this.BaseEXP;
            data[offset + 10] = this.BuildByte1FromEVs();
            data[offset + 11] = this.BuildByte2FromEVs();
            // Splits an item value back into low and high bytes. For example, 300 becomes 0x2C at
            // offset 12 and 0x01 at offset 13.
            data[offset + 12] = (byte)(this.Item1 % 256);
            data[offset + 13] = (byte)(this.Item1 / 256);
            data[offset + 14] = (byte)(this.Item2 % 256);
            data[offset + 15] = (byte)(this.Item2 / 256);
            data[offset + 16] = this.GenderRatio;
            data[offset + 17] = this.HatchRate;
            data[offset + 18] = this.BaseHappiness;
            data[offset + 19] = this.LvlRate;
            data[offset + 20] = this.EggGroup1;
            data[offset + 21] = this.EggGroup2;
            data[offset + 22] = this.Ability1;
            data[offset + 23] = this.Ability2;
            data[offset + 24] = this.EscapeRate;
            // The color is written first and the facing flag is then added as 0x80. When Color
            // came from FromByteArray it is at most 0x0F, so the addition only sets bit 7. Color 3
            // with FaceLeft true gives 0x83.
            data[offset + 25] = this.Color;
            if (this.FaceLeft)
            {
                data[offset + 25] += 0x80;
            }

            // Two undocumented bytes:
            data[offset + 26] = 0x00;
            // Offsets 26 and 27 are written as zero on every call, so whatever was stored there
            // before is not carried through a read-then-write cycle.
            data[offset + 27] = 0x00;

            return true;
        }

        /**
         * Builds Effort Vaule (EV) settings from single byte
         */
        private void BuildEVsFromByte1(byte b)
        {
            // Byte 10 holds HP in bits 0–1, attack in bits 2–3, defense in bits 4–5 and speed in
            // bits 6–7. For example, 0x9B (binary 10 01 10 11) gives HP 3, attack 2, defense 1 and
            // speed 2.
            this.HpEV = (byte)(b & 0x03);
            this.AtkEV = (byte)((b >> 2) & 0x03);
            this.DefEV = (byte)((b >> 4) & 0x03);
            this.SpdEV = (byte)((b >> 6) & 0x03);
        }

        /**
         * Builds Effort Vaule (EV) settings from single byte
         */
        private void BuildEVsFromByte2(byte b)
        {
            // Byte 11 holds special attack in bits 0–1 and special defense in bits 2–3. Its upper
            // four bits are ignored here and are written as zero by BuildByte2FromEVs.
            this.SPAtkEV = (byte)(b & 0x03);
            this.SPDefEV = (byte)((b >> 2) & 0x03);
        }

        /**
         * Builds a single byte representing the current EV settings
         * (suitable for writing back to the ROM)
         */
        private byte BuildByte1FromEVs()
        {
            // Inverse of BuildEVsFromByte1. The setters keep each EV at 3 or below, so the shifted
            // values never overlap and adding them equals OR-ing them. Speed 2, defense 1, attack
            // 2 and HP 3 give 128 + 16 + 8 + 3 = 155 (0x9B), matching the example read above.
            return (byte)((this.SpdEV << 6) + (this.DefEV << 4) + (this.AtkEV << 2) + (this.HpEV));
        }

        /// <summary>
        /// Inverse of BuildEVsFromByte2, producing byte 11 with the upper four bits always zero.
        /// </summary>
        private byte BuildByte2FromEVs()
        {
            // Special defense 2 and special attack 1 give (2 << 2) + 1 = 9.
            return (byte)((this.SPDefEV << 2) + (this.SPAtkEV));
        }
    }

}
