/*
 * Holds up to five evolutions for one Pokémon and keeps them in a SortedList keyed by BuildKey, so
 * entries stay in type order. It reads them from, and writes them to, a fixed 40-byte block of
 * 8-byte records. AddEvolution is the single insertion path: it drops empty entries, enforces the
 * five-entry limit, optionally runs AdvancedEvolutionCheck, and throws EvolutionConflictException
 * with the clashing keys when an entry cannot be held. FromByteArray feeds each record through
 * AddEvolution and settles those exceptions by keeping whichever side has the lower ItemLvl.
 * GetEvolution, GetEvolutionIndex and RemoveEvolution all count positions in key order, not in
 * insertion order.
 */
using System;
using System.Collections.Generic;

namespace YAPE
{
    /// <summary>
    /// Represents a collection of evolutions.
    /// </summary>
    class Evolutions
    {
        public const int MaxNumEvolutions = 5;
        /// <summary>
        /// Each record is 8 bytes (type, ItemLvl, target Pkmn, two zero bytes), so the block is 40
        /// bytes.
        /// </summary>
        public const int DataSize = MaxNumEvolutions * 8;

        /// <summary>
        /// Keyed by BuildKey(Evolution), so each type holds at most one entry. Types 6 and 7 are
        /// the exception and get one entry per ItemLvl, and type 0 gets one per Pkmn.
        /// </summary>
        private SortedList<uint, Evolution> _evolutions;

        /// <summary>
        /// Gets the number of evolutions in the list.
        /// </summary>
        public int Count
        {
            get { return _evolutions.Count; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Evolutions"/> class.
        /// </summary>
        public Evolutions()
        {
            this._evolutions = new SortedList<uint, Evolution>();
        }
        
        /// <summary>
        /// Gets the evolution at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The Evolution.</returns>
        public Evolution GetEvolution(int index)
        {
            // Index is a position in key order; SortedList throws ArgumentOutOfRangeException when
            // it is not below Count.
            return this._evolutions.Values[index];
        }

		/// <summary>
        /// Gets the evolution at the given key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>The Evolution.</returns>
        public Evolution GetEvolutionAtKey(uint key)
        {
            // Throws KeyNotFoundException when no entry has this key.
            return this._evolutions[key];
        }

        /// <summary>
        /// Check if an evolution causes an evolution conflict.
        /// </summary>
        /// <param name="evo">The evolution.</param>
        private void AdvancedEvolutionCheck(Evolution evo)
        {            
            // Each block collects the keys of held types that may not sit beside the new type and
            // throws once any are found; the first block that throws ends the check, so the list
            // holds only that block's matches. Within their groups, types 2 and 3 may coexist, as
            // may 8–10, 11–12 and 13–14; types 5, 6, 7 and 15 are never rejected here.
            if (evo.EvolutionType == 2 || evo.EvolutionType == 3)
            {
                List<uint> conflicts = new List<uint>();
                // The loops probe the bare type*0x200 key, which matches held entries because none
                // of the probed types add ItemLvl or Pkmn to their key.
                for (ushort evoType = 1; evoType <= 1; ++evoType)
                    if (_evolutions.ContainsKey(BuildKey(evoType)))
                        conflicts.Add(BuildKey(evoType));
                for (ushort evoType = 8; evoType <= 14; ++evoType)
                    if (_evolutions.ContainsKey(BuildKey(evoType)))
                        conflicts.Add(BuildKey(evoType));
                if (conflicts.Count > 0)
                    throw new EvolutionConflictException(conflicts);
            }
            else if (evo.EvolutionType == 1)
            {
                List<uint> conflicts = new List<uint>();
                for (ushort evoType = 2; evoType <= 3; ++evoType)
                    if (_evolutions.ContainsKey(BuildKey(evoType)))
                        conflicts.Add(BuildKey(evoType));
                for (ushort evoType = 8; evoType <= 14; ++evoType)
                    if (_evolutions.ContainsKey(BuildKey(evoType)))
                        conflicts.Add(BuildKey(evoType));
                if (conflicts.Count > 0)
                    throw new EvolutionConflictException(conflicts);
            }
            else if (evo.EvolutionType == 4)
            {
                List<uint> conflicts = new List<uint>();
                for (ushort evoType = 1; evoType <= 3; ++evoType)
                    if (_evolutions.ContainsKey(BuildKey(evoType)))
                        conflicts.Add(BuildKey(evoType));
                for (ushort evoType = 8; evoType <= 14; ++evoType)
                    if (_evolutions.ContainsKey(BuildKey(evoType)))
                        conflicts.Add(BuildKey(evoType));
                if (conflicts.Count > 0)
                    throw new EvolutionConflictException(conflicts);
            }
            // Types 1–3 and 8–14 are also rejected while a type 4 entry is held; for type 2, the
            // block above checked 1 and 8–14, and this one adds 4.
            if ((evo.EvolutionType >= 8 && evo.EvolutionType <= 14)
                || (evo.EvolutionType >= 1 && evo.EvolutionType <= 3))
            {
                if (_evolutions.ContainsKey(BuildKey(4)))
                {
                    List<uint> conflicts = new List<uint>();
                    conflicts.Add(BuildKey(4));
                    throw new EvolutionConflictException(conflicts);
                }
            }
            if (evo.EvolutionType >= 8 && evo.EvolutionType <= 10)
            {
                List<uint> conflicts = new List<uint>();
                for (ushort evoType = 1; evoType <= 3; ++evoType)
                    if (_evolutions.ContainsKey(BuildKey(evoType)))
                        conflicts.Add(BuildKey(evoType));
                for (ushort evoType = 11; evoType <= 14; ++evoType)
                    if (_evolutions.ContainsKey(BuildKey(evoType)))
                        conflicts.Add(BuildKey(evoType));
                if (conflicts.Count > 0)
                    throw new EvolutionConflictException(conflicts);
            }
            if (evo.EvolutionType >= 11 && evo.EvolutionType <= 12)
            {
                List<uint> conflicts = new List<uint>();
                for (ushort evoType = 1; evoType <= 3; ++evoType)
                    if (_evolutions.ContainsKey(BuildKey(evoType)))
                        conflicts.Add(BuildKey(evoType));
                // 11 and 12 are skipped so that the two may be held together.
                for (ushort evoType = 8; evoType <= 14; ++evoType)
                    if (evoType != 11 && evoType != 12)
                        if (_evolutions.ContainsKey(BuildKey(evoType)))
                            conflicts.Add(BuildKey(evoType));
                if (conflicts.Count > 0)
                    throw new EvolutionConflictException(conflicts);
            }
            if (evo.EvolutionType >= 13 && evo.EvolutionType <= 14)
            {
                List<uint> conflicts = new List<uint>();
                for (ushort evoType = 1; evoType <= 3; ++evoType)
                    if (_evolutions.ContainsKey(BuildKey(evoType)))
                        conflicts.Add(BuildKey(evoType));
                for (ushort evoType = 8; evoType <= 12; ++evoType)
                    if (_evolutions.ContainsKey(BuildKey(evoType)))
                        conflicts.Add(BuildKey(evoType));
                if (conflicts.Count > 0)
                    throw new EvolutionConflictException(conflicts);
            }
        }

        /// <summary>
        /// Adds the evolution to the list.
        /// </summary>
        /// <param name="evo">The evolution.</param>
        /// <param name="performAdvancedCheck">Whether to perform the advanced evolution check.</param>
        public void AddEvolution(Evolution evo, bool performAdvancedCheck)
        {
            // An entry with type 0 and Pkmn 0 counts as empty and is dropped without error.
            if (evo.IsEmpty())
                return;
            // The size limit comes first, so once five entries are held even an identical entry
            // throws ArgumentOutOfRangeException.
            if (this._evolutions.Count < MaxNumEvolutions)
            {
                // With the check on, a clash with another type throws before the same-key test
                // runs.
                if (performAdvancedCheck)
                    AdvancedEvolutionCheck(evo);
                if (_evolutions.ContainsKey(BuildKey(evo)))
                {
                    List<uint> conflicts = new List<uint>();
                    conflicts.Add(BuildKey(evo));
                    // An entry equal in all three fields is a no-op; the same key with different
                    // fields, such as a second type 4 entry at another level, throws with that
                    // key.
                    if (evo.Equals(_evolutions[BuildKey(evo)]))
                        return;
                    throw new EvolutionConflictException(conflicts);
                }
                this._evolutions.Add(BuildKey(evo), evo);
            }
            else
                throw new ArgumentOutOfRangeException();
        }

        /// <summary>
        /// Removes the evolution at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        public void RemoveEvolution(int index)
        {
            // Indexes outside 0–4 are ignored. An index within that range but at or beyond Count
            // reaches SortedList.RemoveAt, which throws ArgumentOutOfRangeException.
            if (index >= 0 && index < MaxNumEvolutions)
                this._evolutions.RemoveAt(index);
        }

        /// <summary>
        /// Clears the evolutions.
        /// </summary>
        public void Clear()
        {
            this._evolutions.Clear();
        }

        /// <summary>
        /// Gets the evolutions.
        /// </summary>
        /// <returns>The list of evolutions.</returns>
        public ICollection<Evolution> GetEvolutions()
        {
            // Values come in key order, the same order ToByteArray writes them.
            return this._evolutions.Values;
        }

        /// <summary>
        /// Check if the Evolutions list contains a certain type of evolution.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>If the contains the evolution type.</returns>
        public bool ContainsEvolutionType(ushort type)
        {
            foreach (Evolution evo in this._evolutions.Values)
                if (evo.EvolutionType == type)
                    return true;
            return false;
        }

        /// <summary>
        /// Check if the Evolutions list contains an evolution to a certain Pokémon.
        /// </summary>
        /// <param name="pkmn">The pokemon.</param>
        /// <returns>If the contains an evolution to that pokemon.</returns>
        public bool ContainsPkmn(int pkmn)
        {
            // pkmn is compared against the ushort Pkmn, so a negative value or one above 65535
            // never matches.
            foreach (Evolution evo in this._evolutions.Values)
                if (evo.Pkmn == pkmn)
                    return true;
            return false;
        }

        /// <summary>
        /// Gets the evolution index.
        /// </summary>
        /// <param name="evo">The evo.</param>
        /// <returns>The evo index.</returns>
        public int GetEvolutionIndex(Evolution evo)
        {
            // Returns a position in key order that GetEvolution and RemoveEvolution accept. Equals
            // requires all three fields to match, and -1 means no entry does.
            int index = 0;
            foreach (Evolution e in this._evolutions.Values)
            {
                if (evo.Equals(e))
                    return index;
                ++index;
            }
            return -1;
        }

        /// <summary>
        /// Populate an Evolutions from a byte array.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="advancedEvolutionCheck">Whether to perform the advanced evolution check.</param>
        /// <returns></returns>
        public bool FromByteArray(byte[] data, int offset, bool advancedEvolutionCheck)
        {
            // All 40 bytes from offset are needed; shorter input returns false with the list
            // unchanged. Held entries are not cleared first, so the records merge with whatever
            // the list already holds.
            if (data.Length - offset < DataSize)
                return false;
            for (int i = 0; i < DataSize; i += 8)
            {
                Evolution evo = new Evolution();
                // Bytes 0–1 are the type, 2–3 ItemLvl and 4–5 the target; bytes 6–7 are not read.
                evo.EvolutionType = ConversionUtil.BuildUInt16FromBytes(data[offset + i], data[offset + i + 1]);
                evo.ItemLvl = ConversionUtil.BuildUInt16FromBytes(data[offset + i + 2], data[offset + i + 3]);
                evo.Pkmn = ConversionUtil.BuildUInt16FromBytes(data[offset + i + 4], data[offset + i + 5]);
                // A record whose target equals its 1-based slot (1 in the first record, 5 in the
                // last) is skipped. An all-zero record passes this test, and AddEvolution then
                // drops it as empty.
                if (evo.Pkmn != i / 8 + 1)
                {
                    try
                    {
                        AddEvolution(evo, advancedEvolutionCheck);
                    }
                    catch (ArgumentException)
                    {
                        // ArgumentOutOfRangeException from a full list derives from
                        // ArgumentException and lands here. The held entry with the same key is
                        // replaced only if the new ItemLvl is lower; if no entry has that key, the
                        // indexer throws KeyNotFoundException out of this method.
                        if (evo.ItemLvl < _evolutions[BuildKey(evo)].ItemLvl)
                            _evolutions[BuildKey(evo)] = evo;
                    }
                    catch (EvolutionConflictException conflictEx)
                    {
                        // Finds the lowest ItemLvl among the clashing entries, starting from
                        // 0xFFFF. Example: type 4 at level 30 is held (key 0x800), and a type 8
                        // record with ItemLvl 20 throws with [0x800]. Since 20 < 30, the type 4
                        // entry is removed and the type 8 entry (key 0x1000) is added.
                        int lowestVal = 0xFFFF;
                        foreach (uint key in conflictEx.Keys)
                        {
                            if (_evolutions[key].ItemLvl < lowestVal)
                                lowestVal = _evolutions[key].ItemLvl;
                        }
                        // A tie keeps the held entries. The retried AddEvolution sits outside any
                        // try, so any conflict it raises leaves this method.
                        if (evo.ItemLvl < lowestVal)
                        {
                            foreach (uint key in conflictEx.Keys)
                            {
                                _evolutions.Remove(key);
                            }
                            AddEvolution(evo, advancedEvolutionCheck);
                        }
                    }
                }
            }
            // Returns true even when records were skipped or lost a conflict.
            return true;
        }
        
        /// <summary>
        /// Converts the evolutions list to a byte array.
        /// </summary>
        /// <returns></returns>
        public byte[] ToByteArray()
        {
            byte[] data = new byte[DataSize];
            int index = 0;
            if (this._evolutions.Count > 0)
            {
                foreach (Evolution evo in this._evolutions.Values)
                {
                    // Only the low byte of the type is written, and byte 1 is zero. ItemLvl and
                    // Pkmn are written low byte first, e.g. ItemLvl 0x0123 gives 0x23 then 0x01.
                    data[index] = (byte)evo.EvolutionType;
                    data[index + 1] = 0x00;
                    data[index + 2] = (byte)(evo.ItemLvl % 0x100);
                    data[index + 3] = (byte)(evo.ItemLvl / 0x100);
                    data[index + 4] = (byte)(evo.Pkmn % 0x100);
                    data[index + 5] = (byte)(evo.Pkmn / 0x100);
                    data[index + 6] = 0x00;
                    data[index + 7] = 0x00;
                    index += 8;
                }
            }
            // Slots after the last entry stay zero, which FromByteArray reads back as empty
            // records.
            while (index < DataSize)
            {
                data[index] = 0x00;
                ++index;
            }
            return data;

        }

        /// <summary>
        /// Builds a key from an evolution.
        /// </summary>
        /// <param name="evo">The evolution.</param>
        /// <returns>The key.</returns>
        private uint BuildKey(Evolution evo)
        {
            // The type is multiplied by 0x200, leaving the low bits for ItemLvl on types 6 and 7
            // or for Pkmn on type 0; other types add nothing, so each can hold only one entry.
            // Example: type 7 with ItemLvl 0x5D gives 0xE00 + 0x5D = 0xE5D, while type 4 at any
            // level gives 0x800.
            uint data = 0;
            data += evo.EvolutionType;
            data *= 0x200;
            if (evo.EvolutionType == 0x06 || evo.EvolutionType == 0x07)
                data += evo.ItemLvl;
            else if (evo.EvolutionType == 0x00)
                data += evo.Pkmn;
            return data;
        }

        /// <summary>
        /// Builds the key from an evolution type. Used to look for
        /// conflicting evolutions.
        /// </summary>
        /// <param name="evoType">Type of the evo.</param>
        /// <returns>The key.</returns>
        private uint BuildKey(ushort evoType)
        {
            // Gives the bare type*0x200 key. It equals BuildKey(Evolution) for every type except
            // 0, 6 and 7 when their added value is nonzero.
            uint data = 0;
            data += evoType;
            data *= 0x200;
            return data;
        }
    }
}
