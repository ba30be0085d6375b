using System;
using System.Collections.Generic;

namespace YAPE
{
    /// <summary>
    /// The learned moves of every creature, each list ordered by level.
    /// </summary>
    internal class MovesList
    {
        private List<List<LearnedMove>> _moves;

        public MovesList(int count)
        {
            this._moves = new List<List<LearnedMove>>(count);
            for (int i = 0; i < count; i++)
                this._moves.Add(new List<LearnedMove>());
        }

        /// <summary>The number of entries of all creatures together.</summary>
        public int Count
        {
            get
            {
                int count = 0;
                foreach (List<LearnedMove> moves in this._moves)
                    count += moves.Count;
                return count;
            }
        }

        /// <summary>
        /// Adds a move after those of the same or a lower level; a move already in the list throws
        /// ArgumentException.
        /// </summary>
        public void AddMove(int pkmn, LearnedMove move)
        {
            List<LearnedMove> moves = this._moves[pkmn];
            if (moves.Contains(move))
                throw new ArgumentException();
            int index = moves.FindLastIndex(m => m.Level <= move.Level) + 1;
            moves.Insert(index, move);
        }

        public List<LearnedMove> GetMoves(int pkmn)
        {
            return this._moves[pkmn];
        }

        public LearnedMove GetMove(int pkmn, int index)
        {
            return this._moves[pkmn][index];
        }

        public void RemoveMove(int pkmn, int index)
        {
            this._moves[pkmn].RemoveAt(index);
        }

        /// <summary>
        /// Removes every move but the first, so a creature always keeps one.
        /// </summary>
        public void ClearMoves(int pkmn)
        {
            List<LearnedMove> moves = this._moves[pkmn];
            if (moves.Count > 1)
                moves.RemoveRange(1, moves.Count - 1);
        }

        /// <summary>Returns the index of the move in the creature's list, or -1.</summary>
        public int GetMoveIndex(int pkmn, LearnedMove move)
        {
            return this._moves[pkmn].IndexOf(move);
        }

        /// <summary>
        /// Every list in creature order, each ended by 0xFFFF.
        /// </summary>
        public byte[] ToByteArray()
        {
            byte[] data = new byte[(this.Count + this._moves.Count) * 2];
            int offset = 0;
            foreach (List<LearnedMove> moves in this._moves)
            {
                foreach (LearnedMove move in moves)
                {
                    ushort word = move.ToWord();
                    data[offset++] = (byte)(word % 0x100);
                    data[offset++] = (byte)(word / 0x100);
                }
                data[offset++] = 0xFF;
                data[offset++] = 0xFF;
            }
            return data;
        }
    }
}
