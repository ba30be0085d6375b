/*
 * Holds program settings: a per-language table of resource files read from the language file, and
 * the user's own settings read from and written back to the config file. LoadFromFile runs
 * LoadLangs first and stops if that fails, then parses key = value lines. WriteToFile writes the
 * same keys in a form the next load reads back. The file-path properties take the selected
 * language's entry and fall back, value by value, to the entry named ALL. Both load methods report
 * any exception as false instead of throwing.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System;
using System.IO;

namespace YAPE
{
	public class ConfigData
	{
		public const int MaxFileHistory = 10;
		private static readonly string LangsFile = "data/common/lang.ini";
		private static readonly string ConfigFile = "data/yape.cfg";

		private Dictionary<string, Language> _langList;
		public Dictionary<string, Language> LangList
		{
			get {return _langList;}
			set {_langList = value;}
		}

		public string LangName
		{
			get
			{
				// A language section may set only some paths; any one left null there is taken
				// from the ALL section, and a selected language absent from the table also uses
				// ALL.
				if (_langList != null && _langList.ContainsKey(_selectedLang) && _langList[_selectedLang].Name != null)
				{
					return _langList[_selectedLang].Name;
				}
				return _langList["ALL"].Name;
			}
		}

		public string CommonValsFile
		{
			get
			{
				if (_langList != null && _langList.ContainsKey(_selectedLang) && _langList[_selectedLang].CommonValsFile != null)
				{
					return _langList[_selectedLang].CommonValsFile;
				}
				return _langList["ALL"].CommonValsFile;
			}
		}

		public string StringsFile
		{
			get
			{
				if (_langList != null && _langList.ContainsKey(_selectedLang) && _langList[_selectedLang].StringsFile != null)
				{
					return _langList[_selectedLang].StringsFile;
				}
				return _langList["ALL"].StringsFile;
			}
		}

		public string HelpFile
		{
			get
			{
				if (_langList != null && _langList.ContainsKey(_selectedLang) && _langList[_selectedLang].HelpFile != null)
				{
					return _langList[_selectedLang].HelpFile;
				}
				return _langList["ALL"].HelpFile;
			}
		}

		public string CharMapFile
		{
			get
			{
				if (_langList != null && _langList.ContainsKey(_selectedLang) && _langList[_selectedLang].CharMapFile != null)
				{
					return _langList[_selectedLang].CharMapFile;
				}
				return _langList["ALL"].CharMapFile;
			}
		}

		private List<string> _fileHistory;
		public List<string> FileHistory
		{
			get {return _fileHistory;}
			set {_fileHistory = value;}
		}

		private string _lastPath;
		public string LastPath
		{
			get {return _lastPath;}
			set {_lastPath = value;}
		}

		private string _selectedLang;
		public string SelectedLang
		{
			get {return _selectedLang;}
			set {_selectedLang = value;}
		}

		private bool _AdvancedEvoCheck;
		public bool AdvancedEvoCheck
		{
			get {return _AdvancedEvoCheck;}
			set {_AdvancedEvoCheck = value;}
		}

		private bool _AdvancedItemCheck;
		public bool AdvancedItemCheck
		{
			get {return _AdvancedItemCheck;}
			set {_AdvancedItemCheck = value;}
		}

		public ConfigData()
		{
			_AdvancedEvoCheck = true;
			_AdvancedItemCheck = true;
			_fileHistory = new List<string>();
			// Case-insensitive keys let a configured value such as en-us match the upper-cased
			// section names that LoadLangs stores.
			_langList = new Dictionary<string, Language>(StringComparer.OrdinalIgnoreCase);
			_lastPath = ".\\";
			_selectedLang = "EN-US";
		}

		public bool LoadLangs()
		{
			// The lazy key group stops at the first '=', so 'Name = English' gives key 'Name' and
			// value 'English', and 'a=b=c' gives key 'a' and value 'b=c'.
			Regex keyValPair = new Regex(@"[\t ]*(.+?)[\t ]*=[\t ]*(.+)[\t ]*");
			Regex languageLine = new Regex(@"\[[\t ]*(.*)[\t ]*\]");
			try
			{
				using (StreamReader sr = File.OpenText(LangsFile))
				{
					string line = "";
					Language nextLang = null;

					// The table is cleared only after the file has opened, so a missing file
					// leaves the previously loaded table in place.
					_langList.Clear();

					while ((line = sr.ReadLine()) != null)
					{
						// comments
						if (line.StartsWith("#"))
						{
							continue;
						}

						// The header pattern is tested first, so a line matching both patterns,
						// such as '[a]=b', is taken as a section header.
						Match mLang = languageLine.Match(line);
						Match mKeyVal = keyValPair.Match(line);

						if (mLang.Success)
						{
							// next language
							string lang = mLang.Groups[1].Value.ToUpper();

							// A repeated header for the same language reuses its entry, so later
							// keys add to or overwrite the earlier ones.
							if (!_langList.ContainsKey(lang))
							{
								_langList.Add(lang, new Language());
							}
							nextLang = _langList[lang];
						}
						else if (mKeyVal.Success)
						{
							// property for current language
							string key = mKeyVal.Groups[1].Value;
							string val = mKeyVal.Groups[2].Value;

							// Key lines before the first header have no section and are dropped;
							// keys other than the five below are ignored as well.
							if (nextLang != null)
							{
								if (string.Compare(key, "CommonVals", true) == 0)
								{
									nextLang.CommonValsFile = val;
								}
								else if (string.Compare(key, "Name", true) == 0)
								{
									nextLang.Name = val;
								}
								else if (string.Compare(key, "Strings", true) == 0)
								{
									nextLang.StringsFile = val;
								}
								else if (string.Compare(key, "Help", true) == 0)
								{
									nextLang.HelpFile = val;
								}
								else if (string.Compare(key, "CharacterMap", true) == 0)
								{
									nextLang.CharMapFile = val;
								}
							}
						}
					}
				}
			}
			catch (System.Exception)
			{
				return false;
			}

			return true;
		}

		public bool LoadFromFile()
		{
			Regex keyValPair = new Regex(@"[\t ]*(.+?)[\t ]*=[\t ]*(.+)[\t ]*");

			// load common config data
			if (!LoadLangs())
			{
				return false;
			}
			// load user-specific config data
			try
			{
				using (StreamReader sr = File.OpenText(ConfigFile))
				{
					string line = "";
					while ((line = sr.ReadLine()) != null)
					{
						Match m = keyValPair.Match(line);
						
						if (!m.Success)
							continue;

						string key = m.Groups[1].Value;
						string val = m.Groups[2].Value;

						// select language
						if (string.Compare(key, "Language", true) == 0)
						{
							_selectedLang = val;
						}
						else if (string.Compare(key, "AdvancedEvoCheck", true) == 0)
						{
							// Only the text 'true' in any letter case turns the option on, and any
							// other value turns it off; WriteToFile writes bool.ToString's 'True',
							// which this reads back as true.
							_AdvancedEvoCheck = (string.Compare(val, "true", true) == 0);
						}
						else if (string.Compare(key, "AdvancedItemCheck", true) == 0)
						{
							_AdvancedItemCheck = (string.Compare(val, "true", true) == 0);
						}
						else if (string.Compare(key, "RecentPath", true) == 0)
						{
							_lastPath = val;
						}
						else if (string.Compare(key, "RecentFile", true) == 0)
						{
							// Only the first MaxFileHistory (10) RecentFile lines are kept, and
							// later ones are skipped.
							if (_fileHistory.Count < ConfigData.MaxFileHistory)
							{
								_fileHistory.Add(val);
							}
						}
					}
					sr.Close();
				}
			}
			catch (System.Exception)
			{
				return false;
			}

			return true;
		}

		public bool WriteToFile()
		{
			FileStream fs;
			StreamWriter sw;
			bool retVal = true;

			try
			{
				// FileMode.Create truncates an existing file, so the lines written below fully
				// replace its old contents.
				fs = new FileStream(ConfigFile, FileMode.Create, FileAccess.Write);
				sw = new StreamWriter(fs);
			}
			catch (System.Exception)
			{
				return false;
			}
			try
			{
				sw.WriteLine("Language = " + _selectedLang);
				sw.WriteLine("AdvancedEvoCheck = " + _AdvancedEvoCheck.ToString());
				sw.WriteLine("AdvancedItemCheck = " + _AdvancedItemCheck.ToString());
				sw.WriteLine("RecentPath = " + _lastPath);
				// One RecentFile line is written per history entry, in list order, and
				// LoadFromFile reads them back in that order.
				foreach (string filePath in _fileHistory)
				{
					sw.WriteLine("RecentFile = " + filePath);
				}
			}
			catch (System.Exception)
			{
				// A failed write still reaches the finally block, so the writer and its stream are
				// closed and the caller gets false.
				retVal = false;
			}
			finally
			{
				sw.Close();
			}

			return retVal;
		}
	}
}
