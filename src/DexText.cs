using System.Collections.Generic;

namespace YAPE
{
    /// <summary>
    /// The text pages of one Pokédex entry; Page2 is empty where the format has one page.
    /// </summary>
    internal class DexTextEntry
    {
        public string Page1;
        public string Page2;
    }

    /// <summary>
    /// The Pokédex texts of every entry, whose characters together must fit in the room of the
    /// original texts.
    /// </summary>
    internal class DexText
    {
        private List<DexTextEntry> _entries;
        private int _maxText;

        public DexText(int maxText)
        {
            this._entries = new List<DexTextEntry>();
            this._maxText = maxText;
        }

        /// <summary>The characters of all pages together.</summary>
        public int TotalText
        {
            get
            {
                int total = 0;
                foreach (DexTextEntry entry in this._entries)
                    total += entry.Page1.Length + entry.Page2.Length;
                return total;
            }
        }

        /// <summary>The characters that can still be added.</summary>
        public int AvailableText
        {
            get { return this._maxText - this.TotalText; }
        }

        public void AddEntry(DexTextEntry entry)
        {
            this._entries.Add(entry);
        }

        public DexTextEntry GetEntry(int index)
        {
            return this._entries[index];
        }
    }
}
