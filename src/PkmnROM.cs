/*
 * Loads the editable data tables of a game ROM into lists, lets callers change them, and writes
 * them back into the same file in place. LoadFromFile reads the four-character version code and
 * uses it as the key into the shared static ROMData table. That table's per-version entries supply
 * every offset, count and limit, falling back to the "ALL" entry where a version's value is unset.
 * Each table is read by a Read helper that seeks to its offset and decodes fixed-size records, and
 * any helper failure or wrong record count aborts the load with a RomIOException naming the block.
 * WriteToFile, allowed only after a complete load, reuses the same offsets and recomputes the
 * learned-move pointers and dex text offsets from the current contents before writing. SetROMData
 * must be called before either a load or a save.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace YAPE
{
    /// <summary>
    /// Represents a Pokémon game ROM in memory
    /// </summary>
    internal class PkmnROM
    {
        // Each game version has its own characteristics:
        // i.e. different addresses where its associated data is stored.
        // These are accessed through its official 4-character ROM code
        // found at offset 0xAC in the ROM file.
        private String _romCode;

        // Used to prevent two different threads from trying to save the ROM at the same time
        private bool _fileLock = false;

        // data that will be used while dealing with ROMs
        private static ROMData _romData;

        /// <summary>
        /// One Hoenn number per species, in table order, filled by ReadDexNumbers during
        /// LoadFromFile; WriteToFile never writes this list back.
        /// </summary>
        private List<int> _hoennNumbers;
        /// <summary>
        /// National numbers, one two-byte value per species read by the same reader as the Hoenn
        /// list; like that list it is only read, never saved.
        /// </summary>
        private List<int> _dexNumbers;

        // Passed to the evolution reader to enable its stricter format checks
        private bool _advancedEvolutionCheck;

        // Start of the learned moves data, stored for rewriting the moves block
        private int _learnedMovesOffset;

        // Pokédex entries and their text pages
        private List<DexData> _mainDexData;
        /// <summary>
        /// Text pages for each dex record, kept in the same order as _mainDexData so that entry i
        /// of one pairs with entry i of the other when offsets are recomputed and text is written.
        /// </summary>
        private DexText _mainDexText;

        // Name lists read from the ROM
        private List<string> _attackNames;            // Pokemon moves
        private List<string> _pkmnNames;              // Pokemon species
        private List<string> _abilityNames;           // Pokemon abilities
        private List<string> _itemNames;              // Items that can be held

        // The following data must be recalculated at each read/write:
        private List<PokemonStats> _pkmnStats;        // placement follows National Dex order
        /// <summary>
        /// Learned moves for every species, grouped by species index; on save the whole block is
        /// rewritten from _learnedMovesOffset and the per-species pointer table is rebuilt from the
        /// list sizes.
        /// </summary>
        private MovesList _movesList;                 // addresses are contiguous
        /// <summary>
        /// One compatibility record per species, read and written as TMCompat.DataSize-byte records
        /// in species order.
        /// </summary>
        private List<TMCompat> _tmCompatList;         // combination of TM/HM and
        // Tutor compatibilities
        private List<ushort> _tmData;                 // TM move identifers
        // The evolutions are kept in order to write them back
        private List<Evolutions> _evolutionsList;      // placement follows National Dex order

        // this flag only becomes true after the file has completed reading
        private bool _loaded;
        // Indexes of items used for evolution, and for trade evolution
        private List<int> _evoItemsList;
        /// <summary>
        /// Indexes into the item list of items whose IsEvoTradeItem check passed; an item already
        /// counted as an evolution item is never added here.
        /// </summary>
        private List<int> _evoTradeItemsList;
        /// <summary>
        /// Decoded item records kept from the load; their names and evolution flags are copied into
        /// _itemNames and the two index lists by SetItemData.
        /// </summary>
        private List<ItemData> _items;

        /// <summary>
        /// Stores the ROM description shared by every PkmnROM instance; LoadFromFile and
        /// WriteToFile throw RomDataNotInitialized until this has been called, and replacing it
        /// changes the offsets that all instances use.
        /// </summary>
        public static void SetROMData(ROMData RomData)
        {
            _romData = RomData;
        }

        /// <summary>Offset to the stats data block</summary>
        private int PkmnStatsOffset
        {
            // A negative per-version value marks it as unset, so the "ALL" entry supplies the
            // default; every offset, count and limit getter below repeats this pattern. VerROMData
            // must therefore contain an "ALL" key, and _romCode must already hold a recognised
            // code, which LoadFromFile ensures before any getter runs. For example, a version
            // entry with PkmnStatsOffset of -1 yields the "ALL" offset, while 0 or more is used as
            // it stands.
            get
            {
                // Automatic error compensation in case the addresses are not stored in all of the tables individually 
                if (_romData.VerROMData[_romCode].PkmnStatsOffset < 0)
                    return _romData.VerROMData["ALL"].PkmnStatsOffset;
                else
                    return _romData.VerROMData[_romCode].PkmnStatsOffset;
            }
        }

        /// <summary>Offset to the Pokémon species data block</summary>
        private int PkmnNamesOffset
        {
            get
            {
                if (_romData.VerROMData[_romCode].PkmnNamesOffset < 0)
                    return _romData.VerROMData["ALL"].PkmnNamesOffset;
                else
                    return _romData.VerROMData[_romCode].PkmnNamesOffset;
            }
        }

        /// <summary>Offset to the items data block</summary>
        private int ItemNamesOffset
        {
            get
            {
                if (_romData.VerROMData[_romCode].ItemNamesOffset < 0)
                    return _romData.VerROMData["ALL"].ItemNamesOffset;
                else
                    return _romData.VerROMData[_romCode].ItemNamesOffset;
            }
        }

        /// <summary>Offset to the moves data block</summary>
        private int AttackNamesOffset
        {
            get
            {
                if (_romData.VerROMData[_romCode].AttackNamesOffset < 0)
                    return _romData.VerROMData["ALL"].AttackNamesOffset;
                else
                    return _romData.VerROMData[_romCode].AttackNamesOffset;
            }
        }
        
        /// <summary>Offset to the abilities data block</summary>
        private int AbilityNamesOffset
        {
            get
            {
                if (_romData.VerROMData[_romCode].AbilityNamesOffset < 0)
                    return _romData.VerROMData["ALL"].AbilityNamesOffset;
                else
                    return _romData.VerROMData[_romCode].AbilityNamesOffset;
            }
        }

        /// <summary>Offset to the Pokémon evolution data</summary>
        private int EvoDataOffset
        {
            get
            {
                if (_romData.VerROMData[_romCode].EvoDataOffset < 0)
                    return _romData.VerROMData["ALL"].EvoDataOffset;
                else
                    return _romData.VerROMData[_romCode].EvoDataOffset;
            }
        }

        /// <summary>Offset to the Pokémon moves data</summary>
        private int MovesLearnedOffset
        {
            get
            {
                if (_romData.VerROMData[_romCode].MovesLearnedOffset < 0)
                    return _romData.VerROMData["ALL"].MovesLearnedOffset;
                else
                    return _romData.VerROMData[_romCode].MovesLearnedOffset;
            }
        }

        /// <summary>Offset to the Pokémon TM compatibility data</summary>
        private int TMCompatOffset
        {
            get
            {
                if (_romData.VerROMData[_romCode].TMCompatOffset < 0)
                    return _romData.VerROMData["ALL"].TMCompatOffset;
                else
                    return _romData.VerROMData[_romCode].TMCompatOffset;
            }
        }

        /// <summary>Offset to the TM move index data</summary>
        private int TMDataOffset
        {
            get
            {
                if (_romData.VerROMData[_romCode].TMDataOffset < 0)
                    return _romData.VerROMData["ALL"].TMDataOffset;
                else
                    return _romData.VerROMData[_romCode].TMDataOffset;
            }
        }

        /// <summary>The name of the ROM (Ruby, Sapphire, Emerald, FireRed, or Leaf Green)</summary>
        public string Name
        {
            get
            {
                // Unlike the numeric getters, the name counts as unset when it is null rather than
                // negative.
                if (_romData.VerROMData[_romCode].Name == null)
                    return _romData.VerROMData["ALL"].Name;
                else
                    return _romData.VerROMData[_romCode].Name;
            }
        }

        /// <summary>The total number of Pokémon</summary>
        private int NumPkmn
        {
            get
            {
                // NumPkmn sets how many records are read from every per-species table and how many
                // are written back, so it must match the real table length for this version.
                if (_romData.VerROMData[_romCode].NumPkmn < 0)
                    return _romData.VerROMData["ALL"].NumPkmn;
                else
                    return _romData.VerROMData[_romCode].NumPkmn;
            }
        }
        
        /// <summary>The total number of items</summary>
        private int NumItems
        {
            get
            {
                if (_romData.VerROMData[_romCode].NumItems < 0)
                    return _romData.VerROMData["ALL"].NumItems;
                else
                    return _romData.VerROMData[_romCode].NumItems;
            }
        }

        /// <summary>The total number of moves</summary>
        private int NumAttacks
        {
            get
            {
                if (_romData.VerROMData[_romCode].NumAttacks < 0)
                    return _romData.VerROMData["ALL"].NumAttacks;
                else
                    return _romData.VerROMData[_romCode].NumAttacks;
            }
        }

        /// <summary>The total number of abilities</summary>
        private int NumAbilities
        {
            get
            {
                if (_romData.VerROMData[_romCode].NumAbilities < 0)
                    return _romData.VerROMData["ALL"].NumAbilities;
                else
                    return _romData.VerROMData[_romCode].NumAbilities;
            }
        }

        /// <summary>The highest Pokemon Type value</summary>
        private int MaxTypeVal
        {
            get
            {
                if (_romData.VerROMData[_romCode].MaxTypeVal < 0)
                    return _romData.VerROMData["ALL"].MaxTypeVal;
                else
                    return _romData.VerROMData[_romCode].MaxTypeVal;

            }
        }

        /// <summary>The highest allowed Pokedex coloration (varies per ROM)</summary>
        private int MaxColorVal
        {
            get
            {
                if (_romData.VerROMData[_romCode].MaxColorVal < 0)
                    return _romData.VerROMData["ALL"].MaxColorVal;
                else
                    return _romData.VerROMData[_romCode].MaxColorVal;
            }
        }

        /// <summary>The highest Egg Group value</summary>
        private int MaxEggGroupVal
        {
            get
            {
                if (_romData.VerROMData[_romCode].MaxEggGroupVal < 0)
                    return _romData.VerROMData["ALL"].MaxEggGroupVal;
                else
                    return _romData.VerROMData[_romCode].MaxEggGroupVal;
            }
        }
        
        /// <summary>The highest possible Pokémon level rate (varies per ROM)</summary>
        private int MaxLvlRateVal
        {
            get
            {
                if (_romData.VerROMData[_romCode].MaxLvlRateVal < 0)
                    return _romData.VerROMData["ALL"].MaxLvlRateVal;
                else
                    return _romData.VerROMData[_romCode].MaxLvlRateVal;
            }
        }

        /// <summary>The highest possible Pokémon catching difficulty value</summary>
        internal int MaxEscapeVal
        {
            get
            {
                if (_romData.VerROMData[_romCode].MaxEscapeVal < 0)
                    return _romData.VerROMData["ALL"].MaxEscapeVal;
                else
                    return _romData.VerROMData[_romCode].MaxEscapeVal;
            }
        }

        /// <summary>The maximum number of learned move entries</summary>
        private int MaxMovesLearned
        {
            get
            {
                if (_romData.VerROMData[_romCode].MaxMovesLearned < 0)
                    return _romData.VerROMData["ALL"].MaxMovesLearned;
                else
                    return _romData.VerROMData[_romCode].MaxMovesLearned;
            }
        }

        /// <summary>
        /// Capacity handed to the DexText built in ReadDexText; it falls back to "ALL" when
        /// negative, like the other limits.
        /// </summary>
        private int MaxDexText
        {
            get
            {
                if (_romData.VerROMData[_romCode].MaxDexText < 0)
                    return _romData.VerROMData["ALL"].MaxDexText;
                else
                    return _romData.VerROMData[_romCode].MaxDexText;
            }
        }

        /// <summary>Offset to the list of Pokédex numbers</summary>
        private int DexNumbersOffset
        {
            get
            {
                if (_romData.VerROMData[_romCode].DexNumbersOffset < 0)
                    return _romData.VerROMData["ALL"].DexNumbersOffset;
                else
                    return _romData.VerROMData[_romCode].DexNumbersOffset;
            }
        }

        /// <summary>Offset to the first Pokédex data entry</summary>
        private int DexDataOffset
        {
            get
            {
                if (_romData.VerROMData[_romCode].DexDataOffset < 0)
                    return _romData.VerROMData["ALL"].DexDataOffset;
                else
                    return _romData.VerROMData[_romCode].DexDataOffset;
            }
        }

        /// <summary>The total number of Pokédex entries</summary>
        public int NumDexEntries
        {
            get
            {
                if (_romData.VerROMData[_romCode].NumDexEntries < 0)
                    return _romData.VerROMData["ALL"].NumDexEntries;
                else
                    return _romData.VerROMData[_romCode].NumDexEntries;
            }
        }

        /// <summary>Offset to the list of Hoenn Dex numbers</summary>
        private int HoennNumbersOffset
        {
            get
            {
                if (_romData.VerROMData[_romCode].HoennNumbersOffset < 0)
                    return _romData.VerROMData["ALL"].HoennNumbersOffset;
                else
                    return _romData.VerROMData[_romCode].HoennNumbersOffset;
            }
        }

        /// <summary>Indicates the game version, which has different entry formats.</summary>
        public DexFormat PDexFormat
        {
            get
            {
                // The format enum is cast to int so that a negative value can mark it as unset;
                // the result chooses the dex record layout and whether each entry has a second
                // text page.
                if ((int)_romData.VerROMData[_romCode].PDexFormat < 0)
                    return _romData.VerROMData["ALL"].PDexFormat;
                else
                    return _romData.VerROMData[_romCode].PDexFormat;
            }
        }

        /// <summary>Move indexes for HM moves teachable to Pokémon</summary>
        private ushort GetHMData(int index)
        {
            // Automatic error compensation in case the addresses are not stored in all of the tables individually
            if (_romData.VerROMData[_romCode].HMData[index] > 0)
                return _romData.VerROMData[_romCode].HMData[index];
            else
                return _romData.VerROMData["ALL"].HMData[index];
        }

        /// <summary>The free space remaining within the learned moves block</summary>
        public int AvailableMoves
        {
            get
            {
                // Computed from whatever Count the moves list reports, so it is only meaningful
                // after a successful load; a negative result means the list holds more entries
                // than MaxMovesLearned.
                return MaxMovesLearned - LearnedMovesList.Count;
            }
        }

        /// <summary>The maximum size of a Pokémon Stats entry</summary>
        private int PkmnStatsSize
        {
            get
            {
                // Each stats record is read and written with this width, so record i starts at
                // PkmnStatsOffset plus i times PokemonStats.StructureSize.
                return PokemonStats.StructureSize;
            }
        }

        /// <summary>The maximum size of a Pokémon name entry</summary>
        private int PkmnNamesSize
        {
            get
            {
                // Fixed slot width: ReadStrings reads species name i from PkmnNamesOffset + i *
                // 11, and WritePkmnNames writes slots of the same width, so a name must encode
                // into 11 bytes.
                return 11;
            }
        }

        /// <summary>The maximum size of an ability name entry</summary>
        private int AbilityNamesSize
        {
            get
            {
                // Ability name slots are 13 bytes wide, so the name for ability i starts 13 * i
                // bytes after AbilityNamesOffset.
                return 13;
            }
        }

        /// <summary>The maximum size of an item name entry</summary>
        private int ItemNamesSize
        {
            get
            {
                // Item records are 44 bytes wide; the name is decoded from the start of the
                // record, and ReadItems reads further single-byte fields at positions 16, 26 and
                // 27 inside it.
                return 44;
            }
        }

        /// <summary>The maximum size of a move name entry</summary>
        private int AttackNamesSize
        {
            get
            {
                // Move name slots use the same 13-byte width as ability names.
                return 13;
            }
        }
        /// <summary>The offset to the internal ROM code</summary>
        private int ROMCodeOffset
        {
            get
            {
                return 0xAC;
            }
        }

        #region public getters

        /// <summary>
        /// These getters return the live lists rather than copies, so changes made through them are
        /// what WriteToFile later writes; each is null until its step of LoadFromFile has run.
        /// </summary>
        public List<int> HoennNumbers
        {
            get { return _hoennNumbers; }
        }

        public List<int> DexNumbers
        {
            get { return _dexNumbers; }
        }

        public bool AdvancedEvolutionCheck
        {
            get { return _advancedEvolutionCheck; }
        }

        internal List<DexData> MainDexData
        {
            get { return _mainDexData; }
        }

        internal DexText MainDexText
        {
            get { return _mainDexText; }
            // A replacement must hold one entry per element of MainDexData, because
            // UpdateDexOffsets and WriteDexText call GetEntry for every index of that list.
            set { _mainDexText = value; }
        }

        public List<string> AttackNames
        {
            get { return _attackNames; }
        }

        public List<string> PkmnNames
        {
            get { return _pkmnNames; }
        }

        public List<string> AbilityNames
        {
            get { return _abilityNames; }
        }

        public List<string> ItemNames
        {
            get { return _itemNames; }
        }
        
        /// <summary>
        /// Indexed by species in table order; WritePkmnStats writes the first NumPkmn elements, so
        /// the list must not shrink below that.
        /// </summary>
        internal List<PokemonStats> PkmnStats
        {
            get { return _pkmnStats; }
        }

        internal MovesList LearnedMovesList
        {
            get { return _movesList; }
        }

        internal List<TMCompat> TMCompatList
        {
            get { return _tmCompatList; }
        }

        internal List<ushort> TMData
        {
            get { return _tmData; }
        }

        /// <summary>
        /// One Evolutions record per species; WriteEvoData writes every element in list order, so
        /// adding or removing elements shifts the records after them.
        /// </summary>
        internal List<Evolutions> EvolutionsList
        {
            get { return _evolutionsList; }
        }

        /// <summary>
        /// Set only at the very end of a successful LoadFromFile and cleared at the start of each
        /// load, so it is false after any failed attempt even if an earlier load succeeded.
        /// </summary>
        public bool Loaded
        {
            get { return _loaded; }
        }

        internal List<int> EvoItemsList
        {
            get { return _evoItemsList; }
        }

        internal List<int> EvoTradeItemsList
        {
            get { return _evoTradeItemsList; }
        }
        #endregion

        /// <summary>
        /// Only records whether ReadEvoData should apply the stricter evolution checks; no data
        /// exists until LoadFromFile succeeds.
        /// </summary>
        public PkmnROM(bool advancedEvolutionCheck)
        {
            _advancedEvolutionCheck = advancedEvolutionCheck;
        }

        /// <summary>Dynamically load a Pokémon ROM.</summary>
        /// <param name="fileName">The full file path as a string.</param>
        /// <returns>True if the file was successfully read, or throws an RomIOError.</returns>
        public bool LoadFromFile(string fileName)
        {
            // Cleared first so that a load which throws part way leaves the object marked as not
            // loaded; fields filled by earlier steps keep their new values.
            _loaded = false;
           
            if (_romData == null)
                throw new RomIOException(ROMErr.RomDataNotInitialized);

            FileStream fileStream;
            BinaryReader reader;
            
            try
            {
                // open the file and wrap it with a read-only reader
                fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                reader = new BinaryReader(fileStream);
            }
            catch (Exception)
            {
                // Only the part after the last backslash goes into the error, so "dir\game.gba" is
                // reported as "game.gba", and a name with no backslash is reported whole.
                int lastSep = fileName.LastIndexOf('\\');
                lastSep = lastSep >= 0 ? lastSep + 1 : 0;
                throw new RomIOException(ROMErr.FileNotFound, ErrCategory.None, fileName.Substring(lastSep));
            }

            try
            {
                // read the ROM version's official four character code from its known location
                reader.BaseStream.Seek(ROMCodeOffset, SeekOrigin.Begin);
                // Four chars are read at ROMCodeOffset and used directly as the lookup key; a file
                // too short to reach that position lands in the catch below.
                _romCode = new string(reader.ReadChars(4));
            }
            catch (Exception)
            {
                reader.Close();
                throw new RomIOException(ROMErr.RomNotRecognized);
            }
            
            //check for a code that we recognize
            if (!_romData.VerROMData.ContainsKey(_romCode))
            {
                // An unknown code is reported with the code itself, before any getter can try to
                // look it up in VerROMData.
                reader.Close();
                throw new RomIOException(ROMErr.RomNotRecognized, ErrCategory.None, _romCode);
            }

            // data blocks must be read in order of dependency
            try
            {
                // Stats come first. ReadPkmnStats runs ValidateStats on every record, and any
                // exception it raises is replaced here by a BaseStats format error. A null list,
                // from a negative offset or failed seek, or an empty list is treated the same way
                // below.
                _pkmnStats = ReadPkmnStats(reader, PkmnStatsOffset, PkmnStatsSize, NumPkmn);
            }
            catch (Exception)
            {
                reader.Close();
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.BaseStats);
            }

            if (_pkmnStats == null || _pkmnStats.Count == 0)
            {
                reader.Close();
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.BaseStats);
            }

            try
            {
                _pkmnNames = ReadStrings(reader, PkmnNamesOffset, PkmnNamesSize, NumPkmn);
            }
            catch (Exception)
            {
                reader.Close();
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.PkmnNames);
            }

            if (_pkmnNames == null || _pkmnNames.Count == 0)
            {
                reader.Close();
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.PkmnNames);
            }

            try
            {
                _abilityNames = ReadStrings(reader, AbilityNamesOffset, AbilityNamesSize, NumAbilities);
            }
            catch (Exception)
            {
                reader.Close();
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.AbilityNames);
            }

            if (_abilityNames == null || _abilityNames.Count == 0)
            {
                reader.Close();
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.AbilityNames);
            }

            try
            {
                // SetItemData must run right after ReadItems because the check that follows looks
                // at _itemNames, which only SetItemData fills; a null _items makes SetItemData
                // throw, which lands in the catch.
                _items = ReadItems(reader, ItemNamesOffset, ItemNamesSize, NumItems);
                SetItemData(_items);
            }
            catch (Exception)
            {
                reader.Close();
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.ItemNames);
            }

            if (_itemNames == null || _itemNames.Count == 0)
            {
                reader.Close();
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.ItemNames);
            }

            try
            {
                _attackNames = ReadStrings(reader, AttackNamesOffset, AttackNamesSize, NumAttacks);
            }
            catch (Exception)
            {
                reader.Close();
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.AttackNames);
            }

            if (_attackNames == null || _attackNames.Count == 0)
            {
                reader.Close();
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.AttackNames);
            }

            try{
                // The compatibility table must yield exactly NumPkmn records, whereas the learned
                // moves check below only requires the list's Count to be at least NumPkmn.
                _tmCompatList = ReadTMCompatList(reader, TMCompatOffset, NumPkmn);
            }
            catch (Exception)
            {
                reader.Close();
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.TMCompat);
            }

            if (_tmCompatList == null || _tmCompatList.Count != NumPkmn)
            {
                reader.Close();
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.TMCompat);
            }

            try
            {
                // ReadMovesList follows a table of NumPkmn pointers and also records
                // _learnedMovesOffset, which WriteMovesList later depends on.
                _movesList = ReadMovesList(reader, MovesLearnedOffset, NumPkmn);
            }
            catch (Exception)
            {
                reader.Close();
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.LearnedMoves);
            }

            if (_movesList == null || _movesList.Count < NumPkmn)
            {
                reader.Close();
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.LearnedMoves);
            }

            try
            {
                // TMCompat.NumTMs values are read from the ROM and the HM moves are appended from
                // the version data, so a complete read yields NumTMs + NumHMs entries, as checked
                // below. A TM move at or above NumAttacks throws inside ReadTMData and becomes a
                // TMData error here.
                _tmData = ReadTMData(reader, TMDataOffset, TMCompat.NumTMs);
            }
            catch (Exception)
            {
                reader.Close();
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.TMData);
            }

            if (_tmData == null || _tmData.Count != TMCompat.NumTMs + TMCompat.NumHMs)
            {
                reader.Close();
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.TMData);
            }

            try
            {
                // Evolution records are decoded with the strictness chosen in the constructor, and
                // there must be exactly one per species.
                _evolutionsList = ReadEvoData(reader, EvoDataOffset, NumPkmn);
            }
            catch (Exception)
            {
                reader.Close();
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.EvolutionData);
            }

            if (_evolutionsList == null || _evolutionsList.Count != NumPkmn)
            {
                reader.Close();
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.EvolutionData);
            }

            try
            {
                // The national and Hoenn lists use the same two-byte reader and must each contain
                // exactly NumPkmn values; a failure in either is reported as a DexData error.
                _dexNumbers = ReadDexNumbers(reader, DexNumbersOffset, NumPkmn);
            }
            catch (Exception)
            {
                reader.Close();
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.DexData);
            }
            
            if (_dexNumbers == null || _dexNumbers.Count != NumPkmn)
            {
                reader.Close();
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.DexData);
            }

            try
            {
                _hoennNumbers = ReadDexNumbers(reader, HoennNumbersOffset, NumPkmn);
            }
            catch (Exception)
            {
                reader.Close();
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.DexData);
            }

            if (_hoennNumbers == null || _hoennNumbers.Count != NumPkmn)
            {
                reader.Close();
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.DexData);
            }

            try
            {
                // Order matters: ReadDexText walks the _mainDexData list that ReadDexData builds,
                // seeking to the text offsets stored in each record. If ReadDexData leaves
                // _mainDexData null, the loop in ReadDexText throws and the catch reports a
                // DexData error.
                ReadDexData(reader, DexDataOffset, NumDexEntries);
                ReadDexText(reader);
            }
            catch (Exception)
            {
                reader.Close();
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.DexData);
            }
            // Reached only when every block has passed its checks, and only here does Loaded
            // become true.
            _loaded = true;
            reader.Close();
            return true;
        }

        /// <summary>Read Items at the known address into an item array</summary>
        /// <param name="r">A reader currently open for the ROM file.</param>
        /// <param name="offset">Start of the item entries</param>
        /// <param name="size">Max size of each item entry</param>
        /// <param name="count">Number of item entries</param>
        /// <returns>A list of items in ROM order.</returns>
        private List<ItemData> ReadItems(BinaryReader r, int offset, int size, int count)
        {
            // we need to return something that we know we can analyze if we fail read into an array
            if (offset < 0)
                return null;

            // Add protection against read issues
            try
            {
                // Every Read helper returns null for a negative offset or a failed seek instead of
                // throwing, and LoadFromFile turns that null into a format error for the block.
                r.BaseStream.Seek(offset, SeekOrigin.Begin);
            }
            catch (Exception)
            {
                return null;
            }

            // Records are read back to back from the offset; an exception during a read ends the
            // loop, so the list can hold fewer than count items.
            List<ItemData> lstItems = new List<ItemData>(count);
            byte[] b;

            for (int i = 0; i < count; i++)
            {
                try
                {
                    b = r.ReadBytes(size);
                }
                catch (Exception)
                {
                    break;
                }
                ItemData item = new ItemData();
                // The name is decoded from the start of the record and the other fields are single
                // bytes at fixed positions inside it, so size must be at least 28 for these reads
                // to stay inside the array.
                item.Name = _romData.strMapper.BytesToStr(b, 0);
                item.PriceLow = b[16];
                item.Pocket = b[26];
                item.Type = b[27];
                lstItems.Add(item);
            }
            return lstItems;        
        }

        /// <summary>
        /// Rebuilds the name list and both evolution index lists from scratch on every call, so the
        /// indexes refer to positions in items. An item passing IsEvoItem goes only into
        /// _evoItemsList, and IsEvoTradeItem is checked only for the rest. For example, if items 3
        /// and 7 pass IsEvoItem and item 9 passes only IsEvoTradeItem, the lists become [3, 7] and
        /// [9].
        /// </summary>
        private void SetItemData(List<ItemData> items)
        {
            _itemNames = new List<string>(items.Count);
            _evoItemsList = new List<int>();
            _evoTradeItemsList = new List<int>();
            for (int i = 0; i < items.Count; i++)
            {
                _itemNames.Add(items[i].Name);
                if (items[i].IsEvoItem())
                    _evoItemsList.Add(i);
                else if (items[i].IsEvoTradeItem())
                    _evoTradeItemsList.Add(i);            
            }
        }

        /// <summary>Read custom strings at the known addresses into an array</summary>
        /// <param name="r">A reader currently open for the ROM file.</param>
        /// <param name="offset">Start of the string entries</param>
        /// <param name="size">Max size of each string entry</param>
        /// <param name="count">Number of string entries</param>
        /// <returns>A list of strings in the format of the current ROM.</returns>
        private List<string> ReadStrings(BinaryReader r, int offset, int size, int count)
        {
            // we need to return something that we know we can analyze if we fail read into an array
            if (offset < 0)
                return null;

            // Add protection against read issues
            try
            {
                r.BaseStream.Seek(offset, SeekOrigin.Begin);
            }
            catch (Exception)
            {
                return null;
            }

            // Fixed-width slots: for count 3 and size 13 the slots start at offset, offset + 13
            // and offset + 26, and each is decoded from its first byte by the shared string
            // mapper.
            List<string> lstNames = new List<string>(count);
            byte[] b;

            for (int i = 0; i < count; i++)
            {
                try
                {
                    b = r.ReadBytes(size);
                }
                catch (Exception)
                {
                    break;
                }
                lstNames.Add(_romData.strMapper.BytesToStr(b, 0));
            }
            return lstNames;
        }

        /// <summary>Read Pokémon Statistics at the known addresses into an array</summary>
        /// <param name="r">A reader currently open for the ROM file.</param>
        /// <param name="offset">Start of the statistics entries</param>
        /// <param name="size">Max size of each stats entry</param>
        /// <param name="count">Number of Stats entries</param>
        /// <returns>A list of stats in the format of the current ROM.</returns>
        private List<PokemonStats> ReadPkmnStats(BinaryReader r, int offset, int size, int count)
        {
            // we need to return something that we know we can analyze if we fail read into an array
            if (offset < 0)
                return null;

            // Add protection against read issues
            try
            {
                r.BaseStream.Seek(offset, SeekOrigin.Begin);
            }
            catch (Exception)
            {
                return null;
            }

            // Each record is decoded and validated before it is added, so a record with an
            // out-of-range field throws out of this method instead of being skipped.
            List<PokemonStats> lstStats = new List<PokemonStats>(count);
            byte[] b;
            PokemonStats stats;

            for (int i = 0; i < count; i++)
            {
                try
                {
                    b = r.ReadBytes(size);
                }
                catch(Exception)
                {
                    break;
                }
                stats = new PokemonStats();
                stats.FromByteArray(b, 0);
                ValidateStats(stats);
                lstStats.Add(stats);
            }
            return lstStats;
        }
        
        /// <summary>Read learned moves offsets at the known address start into an array</summary>
        /// <param name="r">A reader currently open for the ROM file.</param>
        /// <param name="offset">Start of the address array</param>
        /// <param name="count">The number of addresses we expect to read.</param>
        /// <returns>A list of learned moves addresses for use for dynamic scanning.</returns>
        private List<int> ReadLearnedMovesOffsets(BinaryReader r, int offset, int count)
        {

            // Each pointer is four bytes, so species i's pointer sits at offset + 4 * i; the
            // converted values are later used as seek positions by ReadMovesList.
            List<int> lstAddresses = new List<int>(count);

            // we need to return something that we know we can analyze if we fail read into an array
            if (offset < 0)
                return null;

            // Add protection against read issues
            try
            {
                r.BaseStream.Seek(offset, SeekOrigin.Begin);
            }
            catch (Exception)
            {
                return null;
            }
            byte[] bAddr;

            for (int i = 0; i < count; i++)
            {
                try
                {
                    bAddr = r.ReadBytes(4);
                }
                catch (Exception)
                {
                    break;
                }
                lstAddresses.Add(ConversionUtil.BuildAddressFromBytes(bAddr, 0));
            }
            return lstAddresses;
        }

        /// <summary>Read the known number of Dex entries into an array</summary>
        /// <param name="r">A reader currently open for the ROM file.</param>
        /// <param name="offset">Start of the address array</param>
        /// <param name="count">The number of addresses we expect to read.</param>
        /// <returns>A list of integers.</returns>
        private List<int> ReadDexNumbers(BinaryReader r, int offset, int count)
        {
            // Used for both the national and Hoenn tables: count two-byte values read back to
            // back, each built from its two bytes by ConversionUtil.BuildUInt16FromBytes.
            List<int> lstNumbers = new List<int>(count);

            // we need to return something that we know we can analyze if we fail read into an array
            if (offset < 0)
                return null;

            // Add protection against read issues
            try
            {
                r.BaseStream.Seek(offset, SeekOrigin.Begin);
            }
            catch (Exception)
            {
                return null;
            }
            byte[] uData;

            for (int i = 0; i < count; i++)
            {
                try
                {
                    uData = r.ReadBytes(2);
                }
                catch (Exception)
                {
                    break;
                }
                lstNumbers.Add(ConversionUtil.BuildUInt16FromBytes(uData[0], uData[1]));
            }
            return lstNumbers;
        }

        /// <summary>
        /// Builds _mainDexData from count consecutive records starting at offset; a negative offset
        /// or a failed seek returns without touching _mainDexData.
        /// </summary>
        private void ReadDexData(BinaryReader r, int offset, int count)
        {
            // if not found, return
            if (offset < 0)
                return;

            // Add protection against read issues
            try
            {
                r.BaseStream.Seek(offset, SeekOrigin.Begin);
            }
            catch (Exception)
            {
                return;
            }

            // This first instance only supplies EntrySize for the current format; a fresh DexData
            // is created for each record, so no two list elements share an object.
            DexData dex = new DexData(PDexFormat, _romData.strMapper);
            byte[] b;

            _mainDexData = new List<DexData>(count);
            for (int i = 0; i < count; i++)
            {
                try
                {
                    b = r.ReadBytes(dex.EntrySize);
                }
                catch (Exception)
                {
                    break;
                }
                dex = new DexData(PDexFormat, _romData.strMapper);
                dex.FromByteArray(b);
                _mainDexData.Add(dex);
            }
        }

        /// <summary>
        /// Reads the text pages that each dex record points to and builds a new _mainDexText in the
        /// same order. A negative offset or failed seek for any entry ends the whole method,
        /// leaving fewer text entries than dex records.
        /// </summary>
        private void ReadDexText(BinaryReader r)
        {
            byte[] u;
            DexTextEntry entry;
            // The previous _mainDexText is replaced here, before any page is read, so it is gone
            // even if this read stops early.
            _mainDexText = new DexText(MaxDexText);
            foreach (DexData dex in _mainDexData)
            {
                // if not found, return
                if (dex.FirstOffset < 0)
                    return;

                // Add protection against read issues
                try
                {
                    r.BaseStream.Seek(dex.FirstOffset, SeekOrigin.Begin);
                }
                catch (Exception)
                {
                    return;
                }

                entry = new DexTextEntry();                
                // A fixed 256-byte window is read at the page's offset and passed to the string
                // mapper, so a page must fit within 256 bytes to be read whole.
                u = r.ReadBytes(256);
                entry.Page1 = _romData.strMapper.BytesToStr(u, 0);
                // Only the RSE format has a second page with its own offset; for the other formats
                // Page2 is set to an empty string.
                if (PDexFormat == DexFormat.RSE)
                {
                    // if not found, return
                    if (dex.SecondOffset < 0)
                        return;

                    // Add protection against read issues
                    try
                    {
                        r.BaseStream.Seek(dex.SecondOffset, SeekOrigin.Begin);
                    }
                    catch (Exception)
                    {
                        return;
                    }

                    u = r.ReadBytes(256);
                    entry.Page2 = _romData.strMapper.BytesToStr(u, 0);
                }
                else
                    entry.Page2 = "";

                // Entries are added in the same order as _mainDexData, which keeps index i of both
                // lists paired.
                _mainDexText.AddEntry(entry);
            }

        }

        /// <summary>Read Pokémon Learned Moves at the known address into an array</summary>
        /// <param name="r">A reader currently open for the ROM file.</param>
        /// <param name="offset">Start of the learned moves address array</param>
        /// <param name="count">Number of address entries</param>
        /// <returns>A MoveList of LearnedMove Pair values</returns>
        private MovesList ReadMovesList(BinaryReader r, int offset, int count)
        {

            // The per-species pointer table is read first, and then each species' moves are
            // decoded starting at its pointer.
            List<int> lstAddresses = ReadLearnedMovesOffsets(r, offset, count);
            if (lstAddresses == null)
                return null;
            
            // The first pointer is taken as the start of the whole moves block, and WriteMovesList
            // rewrites the block from here. This indexes element 0, so a count of zero throws.
            _learnedMovesOffset = lstAddresses[0]; // stored for possible modification during Write
            MovesList ml = new MovesList(count);
            LearnedMove lm;
            byte[] uData;
            int index = 0;
            foreach (int currAddr in lstAddresses)
            {
                // A negative pointer aborts the entire read rather than skipping one species.
                if(currAddr < 0)
                    return null;
                
                // Add protection against read issues
                try
                {
                    r.BaseStream.Seek(currAddr, SeekOrigin.Begin);
                }
                catch (Exception)
                {
                    return null;
                }
                
                // The scan for one species stops at a terminator pair or after a bound of
                // (MaxMovesLearned + NumPkmn) * 2 + 20 bytes past its pointer. For example, with
                // MaxMovesLearned 100 and NumPkmn 10, the loop reads at most 240 bytes, that is
                // 120 two-byte entries.
                while (r.BaseStream.Position < currAddr + (MaxMovesLearned + NumPkmn) * 2 + 20) // some leeway for search speed
                {
                    try
                    {
                        uData = r.ReadBytes(2);
                    }
                    catch (Exception)
                    {
                        break;
                    }
                    // A pair of 0xFF bytes ends this species' list and is not stored.
                    if (uData[0] == 0xFF && uData[1] == 0xFF)
                        break;
                    
                    lm = new LearnedMove();
                    lm.FromByteArray(uData, 0);
                    
                    // Moves that AddMove rejects with an ArgumentException are dropped without
                    // notice, and reading continues with the next pair.
                    try
                    {
                        ml.AddMove(index, lm);
                    }catch(ArgumentException)
                    {/*do nothing*/}
                 
                }
                // The species index advances once per pointer, so moves are filed under the
                // pointer's position in the table.
                index++;
            }
            return ml;
        }

        /// <summary>Read Pokémon TM/Tutor compatibility at the known addresses into an array</summary>
        /// <param name="r">A reader currently open for the ROM file.</param>
        /// <param name="offset">Start of the TM compatibilty entries</param>
        /// <param name="count">Number of TMCompat entries</param>
        /// <returns>A list of TMCompatibility entries</returns>
        private List<TMCompat> ReadTMCompatList(BinaryReader r, int offset, int count)
        {

            // we need to return something that we know we can analyze if we fail read into an array
            if (offset < 0)
                return null;

            // Add protection against read issues
            try
            {
                r.BaseStream.Seek(offset, SeekOrigin.Begin);
            }
            catch (Exception)
            {
                return null;
            }

            // Records are TMCompat.DataSize bytes each and are decoded in species order.
            List<TMCompat> lst_tmc = new List<TMCompat>(count);
            TMCompat tmc;
            byte[] b;

            for (int i = 0; i < count; i++)
            {
                try
                {
                    b = r.ReadBytes(TMCompat.DataSize);
                }
                catch(Exception)
                {
                    break;
                }
                tmc = new TMCompat();
                tmc.FromByteArray(b, 0);
                lst_tmc.Add(tmc);
            }
            return lst_tmc;
        }

        /// <summary>Read TM data at known address into an array, followed by the HM data</summary>
        /// <param name="r">A BinaryReader open on the current ROM.</param>
        /// <param name="offset">Start of TM data index list</param>
        /// <param name="count">Number of TMs preceding the HMs</param>
        private List<ushort> ReadTMData(BinaryReader r, int offset, int count)
        {

            // we need to return something that we know we can analyze if we fail read into an array
            if (offset < 0)
                return null;

            // Add protection against read issues
            try
            {
                r.BaseStream.Seek(offset, SeekOrigin.Begin);
            }
            catch (Exception)
            {
                return null;
            }

            // TM move indexes are read as consecutive two-byte values starting at offset.
            List<ushort> lst_tmd = new List<ushort>(count);
            byte[] b;
            ushort move;

            for (int i = 0; i < count; i++)
            {
                try
                {
                    b = r.ReadBytes(2);
                }
                catch (Exception)
                {
                    break;
                }
                move = ConversionUtil.BuildUInt16FromBytes(b[0], b[1]);  // note: native format is little endian
                // Any TM move index at or above NumAttacks throws immediately, which fails the
                // whole load as a TMData error.
                if (move >= NumAttacks)
                    throw new RomIOException(ROMErr.RomFormatError, ErrCategory.TMData);
                lst_tmd.Add(move);
            }
            // HM moves are not read from the ROM; they are appended from the version data through
            // GetHMData, which uses the version's value when it is above zero and otherwise the
            // "ALL" entry's value.
            for (int i = 0; i < TMCompat.NumHMs; i++)
            {
                lst_tmd.Add(GetHMData(i));
            }
            return lst_tmd;
        }

        /// <summary>Read the Pokémon evolution data arrays at known addresses</summary>
        /// <param name="r">A reader currently open for the ROM file.</param>
        /// <param name="offset">Start of the Evo data address list</param>
        /// <param name="count">Number of Evo data entries</param>
        /// <returns>A list of Evolution entries</returns>
        private List<Evolutions> ReadEvoData(BinaryReader r, int offset, int count)
        {

            // we need to return something that we know we can analyze if we fail read into an array
            if (offset < 0)
                return null;

            // Add protection against read issues
            try
            {
                r.BaseStream.Seek(offset, SeekOrigin.Begin);
            }
            catch (Exception)
            {
                return null;
            }

            // Evolution records are Evolutions.DataSize bytes each, read consecutively in species
            // order.
            List<Evolutions> lstEvo = new List<Evolutions>(count);
            byte[] b;
            Evolutions evo;

            for (int i = 0; i < count; i++)
            {
                try
                {
                    b = r.ReadBytes(Evolutions.DataSize);
                }
                catch (Exception)
                {
                    break;
                }
                evo = new Evolutions();
                evo.FromByteArray(b, 0, _advancedEvolutionCheck);
                lstEvo.Add(evo);
            }
            return lstEvo;
        }

        /// <summary>Throws a format error for entries with out-of-range values</summary>
        /// <param name="stats">The entry to check.</param>
        private void ValidateStats(PokemonStats stats)
        {
            // Limits named Max are inclusive, so a value equal to the maximum passes, while counts
            // are exclusive, so abilities and items must be below NumAbilities and NumItems. For
            // example, with NumAbilities 78 the ability values 0 to 77 pass and 78 throws.
            if (stats.LvlRate > MaxLvlRateVal)
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.BaseStats);
            if (stats.Type1 > MaxTypeVal || stats.Type2 > MaxTypeVal)
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.BaseStats);
            if (stats.Ability1 >= NumAbilities || stats.Ability2 >= NumAbilities)
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.BaseStats);
            if (stats.Item1 >= NumItems || stats.Item2 >= NumItems)
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.BaseStats);
            if (stats.EggGroup1 > MaxEggGroupVal || stats.EggGroup2 > MaxEggGroupVal)
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.BaseStats);
            if (stats.Color > MaxColorVal)
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.BaseStats);
            if (stats.EscapeRate > MaxEscapeVal)
                throw new RomIOException(ROMErr.RomFormatError, ErrCategory.BaseStats);
        }

        /// <summary>Writes the current stats data to the ROM file</summary>
        /// <param name="r">ROM file in open mode</param>
        /// <param name="offset">Stats data block address</param>
        /// <param name="size">The size of each stat entry</param>
        /// <param name="count">Post-read count value</param>
        /// <returns>True if the operation completed properly.</returns>
        private bool WritePkmnStats(BinaryWriter r, int offset, int size, int count)
        {
            // Each Write helper returns false instead of throwing when its offset is negative or a
            // seek or write fails, and WriteToFile turns false into a WriteError for that block.
            if (offset < 0)
                return false;

            // Add protection against read issues
            try
            {
                r.BaseStream.Seek(offset, SeekOrigin.Begin);
            }
            catch (Exception)
            {
                return false;
            }

            // One buffer is reused for every record and filled by WriteToByteArray before each
            // write; records go out back to back from offset, matching the layout ReadPkmnStats
            // reads.
            byte[] b = new byte[size];

            for (int i = 0; i < count; i++)
            {
                PkmnStats[i].WriteToByteArray(b, 0);
                try
                {
                    r.Write(b);
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Writes the current TM compatibilty data to the ROM file</summary>
        /// <param name="r">ROM file in open mode</param>
        /// <param name="offset">TM compat data block address</param>
        /// <param name="count">Number of TM compat data entries</param>
        /// <returns>True if the operation completed properly.</returns>
        private bool WriteTMCompat(BinaryWriter r, int offset, int count)
        {
            if (offset < 0)
                return false;

            // Add protection against read issues
            try
            {
                r.BaseStream.Seek(offset, SeekOrigin.Begin);
            }
           catch (Exception)
            {
                return false;
            }

            for (int i = 0; i < count; i++)
            {
                try
                {
                    // Each record is serialised by ToByteArray and written in list order, one per
                    // species for the first count elements.
                    r.Write(TMCompatList[i].ToByteArray());
                }
                catch (Exception)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>Writes the current Pokémon names to the ROM file</summary>
        /// <param name="r">ROM file in open mode</param>
        /// <param name="offset">Pokémon Names block address</param>
        /// <returns>True if the operation completed properly.</returns>
        private bool WritePkmnNames(BinaryWriter r, int offset)
        {
            if (offset < 0)
                return false;

            // Add protection against read issues
            try
            {
                r.BaseStream.Seek(offset, SeekOrigin.Begin);
            }
            catch (Exception)
            {
                return false;
            }

            // The zeroed blank buffer is copied over b before each name, so bytes left over from a
            // longer previous name do not carry into a shorter one.
            byte[] blank = new byte[PkmnNamesSize];
            byte[] b = new byte[PkmnNamesSize];

            for (int i = 0; i < NumPkmn; i++)
            {
                // clear the previous name bytes
                blank.CopyTo(b, 0);
                _romData.strMapper.StrToBytes(PkmnNames[i], b, 0);
                PkmnStats[i].WriteToByteArray(b, 0);
                try
                {
                    r.Write(b);
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Writes the current Pokémon moves data to the ROM file</summary>
        /// <param name="r">ROM file in open mode</param>
        /// <param name="offset">Learned moves offset list address</param>
        /// <returns>True if the operation completed properly.</returns>
        private bool WriteMovesList(BinaryWriter r, int offset)
        {

            // The pointer table is rewritten first from _learnedMovesOffset and the current list
            // sizes, and the moves block is then written from that same base, so the pointers and
            // the block share one start.
            WriteLearnedMovesOffsets(r, offset, _learnedMovesOffset);
            // Add protection against read issues
            if (_learnedMovesOffset < 0)
                return false;
            try
            {
                r.BaseStream.Seek(_learnedMovesOffset, SeekOrigin.Begin);
            }
            catch (Exception)
            {
                return false;
            }
            // The whole moves block is serialised into one array and written in place, starting at
            // the first species' pointer as loaded.
            byte[] b = _movesList.ToByteArray();
            try
            {
                r.Write(b);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>Writes the current Pokémon evolution data to the ROM file</summary>
        /// <param name="r">ROM file in open mode</param>
        /// <param name="offset">Evolution data address list</param>
        /// <returns>True if the operation completed properly.</returns>
        private bool WriteEvoData(BinaryWriter r, int offset)
        {
            if (offset < 0)
                return false;

            // Add protection against read issues
            try
            {
                r.BaseStream.Seek(offset, SeekOrigin.Begin);
            }
           catch (Exception)
            {
                return false;
            }
            byte[] b;
            // Records are written in list order starting at offset, the same layout ReadEvoData
            // reads.
            foreach (Evolutions evo in _evolutionsList)
            {
                b = evo.ToByteArray();
                try
                {
                    r.Write(b);
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Writes the current learned moves data offsets to the ROM file</summary>
        /// <param name="r">ROM file in open mode</param>
        /// <param name="offset">Learned moves data offsets block address</param>
        /// <returns>True if the operation completed properly.</returns>
        private bool WriteLearnedMovesOffsets(BinaryWriter r, int offset, int learnedMovesBase)
        {
            if (offset < 0)
                return false;

            // Add protection against read issues
            try
            {
                r.BaseStream.Seek(offset, SeekOrigin.Begin);
            }
            catch (Exception)
            {
                return false;
            }

            // Pointers are recomputed from the current sizes: each species takes one two-byte
            // entry per move plus one for the terminator. For example, with base B and a first
            // species of 3 moves, species 0 gets B and species 1 gets B + 8.
            byte[] b = new byte[4];
            for (int i = 0; i < NumPkmn; i++)
            {
                ConversionUtil.SetBytesFromAddress(b, 0, learnedMovesBase);
                r.Write(b);

                // These pointers only match the written block if that block places the species one
                // after another in index order, each followed by a single two-byte terminator.
                learnedMovesBase += (_movesList.GetMoves(i).Count + 1) * 2; // extra move serves as terminator
            }
            return true;
        }

        /// <summary>Writes the current Pokédex text to the ROM file</summary>
        /// <param name="r">ROM file in open mode</param>
        /// <returns>True if the operation completed properly.</returns>
        private bool WriteDexText(BinaryWriter r)
        {
            // the text is written contiguously from the first entry's text address
            if (_mainDexData[0].FirstOffset < 0)
                return false;

            // Add protection against read issues
            try
            {
                // All pages are written back to back from the first entry's FirstOffset, so the
                // text block starts where it did after loading; UpdateDexOffsets computes the
                // record offsets from the same start and the same lengths.
                r.BaseStream.Seek(_mainDexData[0].FirstOffset, SeekOrigin.Begin);
            }
            catch (Exception)
            {
                return false;
            }

            for (int i = 0; i < _mainDexData.Count; i++)
            {
                DexTextEntry entry = _mainDexText.GetEntry(i);
                // The buffer holds one byte per character plus the sentinel byte, and these sizes
                // must match the Page1.Length + 1 steps used by UpdateDexOffsets.
                byte[] btxt = new byte[entry.Page1.Length + 1]; // the +1 is for sentinel.
                _romData.strMapper.StrToBytes(entry.Page1, btxt, 0);
                r.Write(btxt);
                if (PDexFormat == DexFormat.RSE)
                {
                    byte[] btxt2 = new byte[entry.Page2.Length + 1]; // the +1 is for sentinel.
                    _romData.strMapper.StrToBytes(entry.Page2, btxt2, 0);
                    r.Write(btxt2);
                }
                else if (PDexFormat == DexFormat.FRLG)
                {
                    // In the FRLG format one extra 0xFF byte follows the first page, which is why
                    // UpdateDexOffsets advances by Page1.Length + 2 for that format.
                    r.Write((byte)0xFF);
                }
            }
            return true;
        }

        /// <summary>Writes the current Pokédex data to the ROM file</summary>
        /// <param name="r">ROM file in open mode</param>
        /// <param name="offset">Pokédex data offset list address</param>
        private bool WriteDexData(BinaryWriter r, int offset)
        {
            if (offset < 0)
                return false;

            // Add protection against read issues
            try
            {
                r.BaseStream.Seek(offset, SeekOrigin.Begin);
            }
            catch (Exception)
            {
                return false;
            }

            // Offsets are refreshed from the current text lengths just before the records are
            // serialised, so text edits made after loading are reflected in the pointers written
            // here.
            UpdateDexOffsets();

            foreach (DexData entry in _mainDexData)
            {
                try
                {
                    r.Write(entry.ToByteArray());
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Writes data from all classes to the ROM file</summary>
        /// <param name="fileName">ROM file path</param>
        /// <returns>True if the operation completed properly.</returns>
        public bool WriteToFile(string fileName)
        {
            if (_romData == null)
                throw new RomIOException(ROMErr.RomDataNotInitialized);
            
            // Saving is refused until a load has completed, because every block written comes from
            // the loaded lists.
            if (!_loaded)
                throw new RomIOException(ROMErr.RomNotLoaded);

            // wait until any other save has finished
            while (_fileLock) { }
            // Every exit path below, whether normal or throwing, closes the stream once it is
            // opened and sets _fileLock back to false.
            _fileLock = true;
            FileStream stream;
            BinaryWriter writer;
            try
            {
                // open the file and wrap it with a writer
                stream = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite);
                // The file is opened in place with FileMode.Open, so it must already exist, and
                // each block overwrites bytes at its own offset.
                writer = new BinaryWriter(stream);
            }
            catch (Exception)
            {
                _fileLock = false;
                throw new RomIOException(ROMErr.WriteError);
            }

            // Blocks are written in a fixed order, and the first failure stops the save while
            // blocks already written stay in the file; each failure is reported with the category
            // of the block that failed.
            try
            {
                if (!WritePkmnStats(writer, PkmnStatsOffset, PkmnStatsSize, NumPkmn))
                    throw new Exception();
            }
            catch (Exception)
            {
                stream.Close();
                _fileLock = false;
                throw new RomIOException(ROMErr.WriteError, ErrCategory.BaseStats);
            }
            try
            {
                if (!WritePkmnNames(writer, PkmnNamesOffset))
                    throw new Exception();
            }
            catch (Exception)
            {
                stream.Close();
                _fileLock = false;                
                throw new RomIOException(ROMErr.WriteError, ErrCategory.PkmnNames);
            }
            try
            {
                if (!WriteMovesList(writer, MovesLearnedOffset))
                    throw new Exception();
            }
            catch (Exception)
            {
                stream.Close();
                _fileLock = false;                
                throw new RomIOException(ROMErr.WriteError, ErrCategory.LearnedMoves);
            }
            try
            {
                if (!WriteTMCompat(writer, TMCompatOffset, NumPkmn))
                    throw new Exception();
            }
            catch (Exception)
            {
                stream.Close();
                _fileLock = false;                
                throw new RomIOException(ROMErr.WriteError, ErrCategory.TMCompat);
            }
            try
            {
                if (!WriteEvoData(writer, EvoDataOffset))
                    throw new Exception();
                
            }
            catch (Exception)
            {
                stream.Close();
                _fileLock = false;                
                throw new RomIOException(ROMErr.WriteError, ErrCategory.EvolutionData);
            }
            try
            {
                // Text is written before the records, and WriteDexData then updates the record
                // offsets so they point into that text.
                if (!WriteDexText(writer))
                    throw new Exception();
            }
            catch (Exception)
            {
                stream.Close();
                _fileLock = false;
                throw new RomIOException(ROMErr.WriteError, ErrCategory.DexData);
            }
            try
            {
                if (!WriteDexData(writer, DexDataOffset))
                    throw new Exception();
            }
            catch (Exception)
            {
                stream.Close();
                _fileLock = false;                
                throw new RomIOException(ROMErr.WriteError, ErrCategory.DexData);
            }
            stream.Close();
            _fileLock = false;
            return true;        
        }

        /// <summary>Recalculates the dynamic Pokémon dex block start addresses</summary>
        private void UpdateDexOffsets()
        {
            // the dex data needs to be updated prior to writing
            int incrementor = 0;
            // each entry's text follows the previous entry's text
            for (int i = 0; i < _mainDexData.Count; i++)
            {
                // Walks the entries in order, keeping a running byte count of all text written
                // before entry i.
                DexTextEntry entry = _mainDexText.GetEntry(i);
                // At i = 0 the increment is zero, so the first offset keeps its loaded value and
                // serves as the base for every other entry.
                _mainDexData[i].FirstOffset = _mainDexData[0].FirstOffset + incrementor;
                if (PDexFormat == DexFormat.RSE)
                {
                    // For RSE, page 2 starts right after page 1 and its sentinel, and the entry
                    // uses both pages plus two sentinels. For example, with base B, page lengths
                    // 10 and 5 give entry 0 the offsets B and B + 11, and entry 1 starts at B +
                    // 17.
                    _mainDexData[i].SecondOffset = _mainDexData[0].FirstOffset + incrementor + entry.Page1.Length + 1;
                    incrementor += entry.Page1.Length + entry.Page2.Length + 2;
                }
                else if (PDexFormat == DexFormat.FRLG)
                {
                    // For FRLG, SecondOffset is still set to just past page 1, and the step adds
                    // two bytes beyond the page: the sentinel and the extra 0xFF written by
                    // WriteDexText.
                    _mainDexData[i].SecondOffset = _mainDexData[0].FirstOffset + incrementor + entry.Page1.Length + 1;
                    incrementor += entry.Page1.Length + 2;
                }
                else
                    incrementor += entry.Page1.Length + 1;
            }
        }
    }
}
