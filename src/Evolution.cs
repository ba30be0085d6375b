using System;

namespace YAPE
{
    /// <summary>
    /// Represents a Pokémon evolution.
    /// </summary>
    class Evolution
    {
        ushort _evolutionType;
        ushort _pkmn;
        ushort _itemLvl;

        /// <summary>
        /// Gets or sets the evolution type.
        /// </summary>
        public ushort EvolutionType
        {
            get { return this._evolutionType; }
            set { this._evolutionType = value; }
        }

        /// <summary>
        /// Gets or sets the evolved Pokémon.
        /// </summary>
        public ushort Pkmn
        {
            get { return this._pkmn; }
            set { this._pkmn = value; }
        }

        /// <summary>
        /// Gets or sets the level, item or parameter for the evolution.
        /// </summary>
        public ushort ItemLvl
        {
            get { return this._itemLvl; }
            set { this._itemLvl = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Evolution"/> class.
        /// </summary>
        public Evolution(ushort evolutionType, ushort pkmn, ushort itemLvl)
        {
            this._evolutionType = evolutionType;
            this._pkmn = pkmn;
            this._itemLvl = itemLvl;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Evolution"/> class.
        /// </summary>
        public Evolution()
        {
        }

        /// <summary>
        /// Returns whether the Evolution is empty.
        /// </summary>
        /// <returns>Whether the Evolution is empty.</returns>
        public bool IsEmpty()
        {
        	// ItemLvl is ignored, so type 0 and target 0 count as empty whatever the level.
        	if (_evolutionType == 0x00 && _pkmn == 0x00)
				return true;
			return false;
        }

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object"/> to compare with this instance.</param>
        /// <returns>
        /// 	<c>true</c> if the specified <see cref="object"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            // null or something that is not an Evolution is never equal.
            Evolution evo = obj as Evolution;
            if (evo != null
                && evo._evolutionType == this._evolutionType 
                && evo._pkmn == this._pkmn 
                && evo._itemLvl == this._itemLvl)
                return true;
            return false;
        }

        /// <summary>
        /// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // Built from the fields that Equals compares, so equal entries give the same code.
            return (this._evolutionType << 16) ^ (this._pkmn << 8) ^ this._itemLvl;
        }

        /// <summary>
        /// The evolution type ids as the games store them in <see cref="EvolutionType"/>.
        /// </summary>
        public static class EvoTypes
        {
            public const ushort None = 0;
            public const ushort Happiness = 1;
            public const ushort HappinessDay = 2;
            public const ushort HappinessNight = 3;
            public const ushort Level = 4;
            public const ushort Trade = 5;
            public const ushort TradeItem = 6;
            public const ushort Item = 7;
            public const ushort LevelHighAtk = 8;
            public const ushort LevelMidAtk = 9;
            public const ushort LevelLowAtk = 10;
            public const ushort HighPersonality = 11;
            public const ushort LowPersonality = 12;
            public const ushort LevelPlus = 13;
            public const ushort NewPkmn = 14;
            public const ushort Beauty = 15;
        }
    }
}
