using System.Collections.Generic;

namespace YAPE
{
    /// <summary>
    /// The games' table and character map that PkmnROM reads ROMs with.
    /// </summary>
    internal class ROMData
    {
        /// <summary>The games' character map.</summary>
        public StrMapper strMapper;

        /// <summary>One table per 4-character ROM code, plus "ALL" for what the games share.</summary>
        public Dictionary<string, ROMVersionData> VerROMData;

        public ROMData()
        {
            this.strMapper = new StrMapper();
            this.VerROMData = new Dictionary<string, ROMVersionData>();
        }
    }

    /// <summary>
    /// Offsets and limits of one game; an entry left unset (-1, null, 0) is taken from the "ALL" table.
    /// </summary>
    internal class ROMVersionData
    {
        public string Name;
        public int PkmnStatsOffset = -1;
        public int PkmnNamesOffset = -1;
        public int ItemNamesOffset = -1;
        public int AttackNamesOffset = -1;
        public int AbilityNamesOffset = -1;
        public int EvoDataOffset = -1;
        public int MovesLearnedOffset = -1;
        public int TMCompatOffset = -1;
        public int TMDataOffset = -1;
        public int DexNumbersOffset = -1;
        public int HoennNumbersOffset = -1;
        public int DexDataOffset = -1;
        public int NumPkmn = -1;
        public int NumItems = -1;
        public int NumAttacks = -1;
        public int NumAbilities = -1;
        public int NumDexEntries = -1;
        public int MaxTypeVal = -1;
        public int MaxColorVal = -1;
        public int MaxEggGroupVal = -1;
        public int MaxLvlRateVal = -1;
        public int MaxEscapeVal = -1;
        public int MaxMovesLearned = -1;
        public int MaxDexText = -1;
        public DexFormat PDexFormat = (DexFormat)(-1);
        public ushort[] HMData = new ushort[TMCompat.NumHMs];
    }
}
