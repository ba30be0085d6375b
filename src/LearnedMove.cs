namespace YAPE
{
    /// <summary>
    /// A move learned at a level: one 16-bit little-endian word, the move in the low 9 bits and the
    /// level in the high 7.
    /// </summary>
    internal class LearnedMove
    {
        private byte _level;
        private ushort _move;

        public LearnedMove()
        {
        }

        public LearnedMove(byte level, ushort move)
        {
            this._level = level;
            this._move = move;
        }

        public byte Level
        {
            get { return this._level; }
            set { this._level = value; }
        }

        public ushort Move
        {
            get { return this._move; }
            set { this._move = value; }
        }

        public bool FromByteArray(byte[] data, int offset)
        {
            if ((data.Length - offset) < 2)
                return false;
            ushort word = ConversionUtil.BuildUInt16FromBytes(data[offset], data[offset + 1]);
            this._move = (ushort)(word & 0x1FF);
            this._level = (byte)(word >> 9);
            return true;
        }

        public ushort ToWord()
        {
            return (ushort)((this._level << 9) | (this._move & 0x1FF));
        }

        /// <summary>
        /// Two moves are equal when their level and move are.
        /// </summary>
        public override bool Equals(object obj)
        {
            LearnedMove lm = obj as LearnedMove;
            return lm != null && lm._level == this._level && lm._move == this._move;
        }

        public override int GetHashCode()
        {
            return this.ToWord();
        }
    }
}
