using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;

namespace YAPE
{
	/// <summary>
	/// Reads the data files named by the configuration: interface strings, common values, the games'
	/// table and the character map. Each is in lang.ini's style: [SECTION], Key = Value, # comments.
	/// </summary>
	internal static class ConfigUtil
	{
		private static readonly string ROMDataFile = "data/common/roms.ini";

		/// <summary>
		/// Calls onValue(section, key, value) for every key-value line of the file; a missing file
		/// reads as empty.
		/// </summary>
		private static void ReadIniFile(string fileName, Action<string, string, string> onValue)
		{
			Regex keyValPair = new Regex(@"^[\t ]*(.+?)[\t ]*=[\t ]*(.*?)[\t ]*$");
			Regex sectionLine = new Regex(@"^[\t ]*\[[\t ]*(.*?)[\t ]*\]");
			string section = null;
			if (fileName == null || !File.Exists(fileName))
			{
				return;
			}
			foreach (string line in File.ReadAllLines(fileName))
			{
				if (line.TrimStart().StartsWith("#"))
				{
					continue;
				}
				Match mSection = sectionLine.Match(line);
				Match mKeyVal = keyValPair.Match(line);
				if (mSection.Success)
				{
					section = mSection.Groups[1].Value;
				}
				else if (mKeyVal.Success && section != null)
				{
					onValue(section, mKeyVal.Groups[1].Value, mKeyVal.Groups[2].Value);
				}
			}
		}

		/// <summary>
		/// Loads the selected language's strings file into StringResources; sections name its nested
		/// classes and keys their fields.
		/// </summary>
		public static void LoadStrings(ConfigData cfgData)
		{
			ReadIniFile(cfgData.StringsFile, StringResources.SetStringResource);
		}

		/// <summary>
		/// Loads the value lists of the combo boxes: each section a list, each line number = text.
		/// </summary>
		public static CommonVals LoadCommonValues(ConfigData cfgData)
		{
			CommonVals commonVals = new CommonVals();
			ReadIniFile(cfgData.CommonValsFile, delegate(string section, string key, string val)
			{
				commonVals.Add(section, new KeyValPair(int.Parse(key), val));
			});
			return commonVals;
		}

		/// <summary>
		/// Loads the games' table (one section per ROM code, plus ALL, keys named as the fields of
		/// ROMVersionData) and the character map (hex byte = character, \n a newline, \s a space).
		/// </summary>
		public static ROMData LoadROMData(ConfigData cfgData)
		{
			ROMData romData = new ROMData();
			ReadIniFile(ROMDataFile, delegate(string section, string key, string val)
			{
				if (!romData.VerROMData.ContainsKey(section))
				{
					romData.VerROMData.Add(section, new ROMVersionData());
				}
				FieldInfo field = typeof(ROMVersionData).GetField(key, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
				if (field == null)
				{
					return;
				}
				if (field.FieldType == typeof(int))
				{
					field.SetValue(romData.VerROMData[section], ParseNumber(val));
				}
				else if (field.FieldType == typeof(DexFormat))
				{
					field.SetValue(romData.VerROMData[section], Enum.Parse(typeof(DexFormat), val, true));
				}
				else if (field.FieldType == typeof(ushort[]))
				{
					string[] vals = val.Split(',');
					for (int i = 0; i < vals.Length; i++)
					{
						romData.VerROMData[section].HMData[i] = (ushort)ParseNumber(vals[i].Trim());
					}
				}
				else
				{
					field.SetValue(romData.VerROMData[section], val);
				}
			});
			ReadIniFile(cfgData.CharMapFile, delegate(string section, string key, string val)
			{
				romData.strMapper.AddToMap(byte.Parse(key, NumberStyles.HexNumber), val.Replace("\\n", "\n").Replace("\\s", " "));
			});
			return romData;
		}

		/// <summary>
		/// Reads a decimal number, or a hexadecimal one written with 0x.
		/// </summary>
		private static int ParseNumber(string val)
		{
			if (val.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
			{
				return int.Parse(val.Substring(2), NumberStyles.HexNumber);
			}
			return int.Parse(val);
		}
	}
}
