using System;

namespace YAPE
{
    /// <summary>
    /// What went wrong while reading or writing a ROM.
    /// </summary>
    internal enum ROMErr
    {
        RomDataNotInitialized,
        FileNotFound,
        RomNotRecognized,
        RomFormatError,
        RomNotLoaded,
        WriteError
    }

    /// <summary>
    /// The data block that an error belongs to.
    /// </summary>
    internal enum ErrCategory
    {
        None,
        BaseStats,
        PkmnNames,
        AbilityNames,
        ItemNames,
        AttackNames,
        TMCompat,
        LearnedMoves,
        TMData,
        EvolutionData,
        DexData
    }

    /// <summary>
    /// Thrown by PkmnROM when a ROM cannot be read or written; StringResources.GetROMErrMsg words it.
    /// </summary>
    internal class RomIOException : Exception
    {
        public ROMErr err;
        public ErrCategory cat;
        /// <summary>Extra detail, such as the file name or the unknown ROM code.</summary>
        public object data;

        public RomIOException(ROMErr err) : this(err, ErrCategory.None, null)
        {
        }

        public RomIOException(ROMErr err, ErrCategory cat) : this(err, cat, null)
        {
        }

        public RomIOException(ROMErr err, ErrCategory cat, object data)
        {
            this.err = err;
            this.cat = cat;
            this.data = data;
        }
    }
}
