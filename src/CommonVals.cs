/*
 * Groups KeyValPair entries (an int key with a string) into lists looked up by a string name,
 * creating each list on its first Add. GetList returns the live list, or null for an unknown name.
 * Clear empties a list but keeps its name among GetKeys.
 */
using System.Collections.Generic;

namespace YAPE
{
	public class KeyValPair
	{
		private int _key;
		private string _val;
		public int Key
		{
			get {return _key;}
			set {_key = value;}
		}
		
		public string Val
		{
			get {return _val;}
			set {_val = value;}
		}

		public KeyValPair(int key, string val)
		{
			_key = key;
			_val = val;
		}
	}

	public class CommonVals
	{
		private Dictionary<string, List<KeyValPair>> _dict;

		public CommonVals()
		{
			_dict = new Dictionary<string, List<KeyValPair>>();
		}

		public ICollection<string> GetKeys()
		{
			return _dict.Keys;
		}

		public void Add(string key, KeyValPair pair)
		{
			if (_dict.ContainsKey(key))
			{
				_dict[key].Add(pair);
			}
			else
			{
				_dict.Add(key, new List<KeyValPair>());
				_dict[key].Add(pair);
			}
		}

		public void Clear(string key)
		{
			if (_dict.ContainsKey(key))
			{
				_dict[key].Clear();
			}
		}

		public List<KeyValPair> GetList(string key)
		{
			if (_dict.ContainsKey(key))
			{
				return _dict[key];
			}
			return null;
		}
	}
}
