using System;
using System.Collections.Generic;

namespace YAPE
{
    /// <summary>
    /// An exception class containing a list of evolution keys that cause a conflict.
    /// </summary>
    class EvolutionConflictException : Exception
    {
        /// <summary>
        /// The list is kept as passed in, not copied.
        /// </summary>
        List<uint> _keys;

        /// <summary>
        /// Gets the keys that cause the evolution conflict.
        /// </summary>
        public List<uint> Keys
        {
            get { return _keys; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EvolutionConflictException"/> class.
        /// </summary>
        public EvolutionConflictException(List<uint> keys)
        {
            this._keys = keys;
        }
    }
}
