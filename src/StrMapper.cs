using System;
using System.Collections.Generic;
using System.Text;

namespace YAPE
{
    /// <summary>
    /// Maps between the game's character set and ASCII text.
    /// </summary>
    public class StrMapper
    {
        private Dictionary<byte, string> _byteToString;
        private Dictionary<string, byte> _stringToByte;
        private byte _defaultByte;
        private string _defaultString = "?";
        /// <summary>
        /// By default 0xFF ends a string, both when reading and when writing.
        /// </summary>
        private byte _nullVal = 0xFF;

        /// <summary>
        /// Initializes a new instance of the <see cref="StrMapper"/> class.
        /// </summary>
        public StrMapper()
        {
            this._byteToString = new Dictionary<byte, string>();
            this._stringToByte = new Dictionary<string, byte>();
        }

        public StrMapper(byte nullVal)
        {
            this._byteToString = new Dictionary<byte, string>();
            this._stringToByte = new Dictionary<string, byte>();
            this._nullVal = nullVal;
        }

        /// <summary>
        /// Gets or sets the default byte for unmatched characters.
        /// </summary>
        /// <value>The default byte.</value>
        public byte DefaultByte
        {
            get { return this._defaultByte; }
            set { this._defaultByte = value; }
        }

        /// <summary>
        /// Gets or sets the default string for unmatched bytes.
        /// </summary>
        /// <value>The default string.</value>
        public string DefaultString
        {
            get { return _defaultString; }
            set { _defaultString = value; }
        }

        /// <summary>
        /// Adds a byte to character mapping.
        /// </summary>
        /// <param name="val">The value.</param>
        /// <param name="chr">The chr.</param>
        public void AddToMap(byte val, string chr)
        {
            // The first mapping added for a byte or for a string is kept; later duplicates are
            // ignored in that direction only.
            if (!this._byteToString.ContainsKey(val))
                this._byteToString.Add(val, chr);
            if (!this._stringToByte.ContainsKey(chr))
                this._stringToByte.Add(chr, val);
        }

        /// <summary>
        /// Convert a string to bytes.
        /// </summary>
        /// <param name="str">The string.</param>
        /// <param name="data">The data byte array.</param>
        /// <param name="offset">The offset.</param>
        /// <returns></returns>
        public bool StrToBytes(string str, byte[] data, uint offset)
        {
			int strLength;
			// A null or empty string still writes one byte, the terminator.
			if (string.IsNullOrEmpty(str))
				strLength = 1;
			else
				strLength = str.Length+1; // Add 1 for the NULL terminator
            // Fails without writing anything when the string plus its terminator does not fit
            // after offset.
            if (data.Length - offset < strLength)
                return false;
            for (int i = 0; i < strLength-1; i++)
                data[offset+i] = GetVal(str[i].ToString());
            data[offset + strLength - 1] = this._nullVal;
            return true;
        }

        /// <summary>
        /// Convert bytes into a string.
        /// </summary>
        /// <param name="data">The data byte array.</param>
        /// <param name="offset">The offset.</param>
        /// <returns>The string.</returns>
        public string BytesToStr(byte[] data, uint offset)
        {
            StringBuilder strBld = new StringBuilder();
            // Reading stops at the terminator or at the end of the array; unmapped bytes become
            // DefaultString.
            for(uint i = offset; i < data.Length; ++i)
            {
                if (data[i] == this._nullVal)
                    break;
                strBld.Append(GetString(data[i]));
            }
            return strBld.ToString();            
        }

        /// <summary>
        /// Clears the character map.
        /// </summary>
        public void ClearMap()
        {
            this._byteToString.Clear();
            this._stringToByte.Clear();
        }

        /// <summary>
        /// Gets the value for a character.
        /// </summary>
        /// <param name="chr">The character string.</param>
        /// <returns>The value.</returns>
        public byte GetVal(string chr)
        {
            if (!this._stringToByte.ContainsKey(chr))
                return this._defaultByte;
            return this._stringToByte[chr];
        }

        /// <summary>
        /// Gets a character string for a value.
        /// </summary>
        /// <param name="val">The value.</param>
        /// <returns>The character string.</returns>
        public string GetString(byte val)
        {
            if (!this._byteToString.ContainsKey(val))
                return this._defaultString;
            return this._byteToString[val];
        }
    }
}
