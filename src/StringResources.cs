/*
 * Holds every user-visible text as static fields of nested classes with English defaults, and
 * builds composite messages from them. SetStringResource replaces one field, found by nested class
 * and field name through reflection, so these defaults can be overwritten in place at run time.
 * GetROMErrMsg and its helper turn a RomIOException's error code and category into one message.
 * BuildEvoMsg turns an evolution into a sentence by filling the matching template. The builders
 * read the fields each time they run, so they use whatever text was last set.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

namespace YAPE
{
	internal static class StringResources
	{
		/// <summary>
		/// Both lookups ignore case and search non-public static members, which is how internal
		/// nested classes and fields appear to reflection. An unknown class or field name makes the
		/// call do nothing. Only fields are found, so the computed title properties cannot be set
		/// this way and instead follow the window-title fields they are built from.
		/// </summary>
		internal static void SetStringResource(string subclass, string name, string value)
		{
			Type t = typeof(StringResources);
			FieldInfo field = null;
			try
			{
				if ((t = t.GetNestedType(subclass, BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Static)) == null)
				{
					return;
				}
				field = t.GetField(name, BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Static);
			}
			catch(System.Exception) {}
			if (field != null)
			{
				// The target object is null because the field is static.
				field.SetValue(null, value);
			}
		}

		/// <summary>
		/// Starts from the read or write prefix chosen by write, then appends a space and one
		/// detail sentence for the error code. For FileNotFound the exception's data is used as the
		/// file name when it is a string; otherwise the as cast gives null, which string.Format
		/// prints as empty text. An error code with no case below yields the prefix alone.
		/// </summary>
		internal static string GetROMErrMsg(RomIOException ioe, bool write)
		{
			string txt = ((write) ? StringResources.ROMErrors.ROMWriteError : StringResources.ROMErrors.ROMReadError);
			// Dispatch is on the error code; the category field is read only in the RomFormatError
			// case.
			switch (ioe.err)
			{
				case ROMErr.RomDataNotInitialized:
				{
					txt += " " + StringResources.ROMErrors.NotInitialized;
					break;
				}
				case ROMErr.FileNotFound:
				{
					txt += " " + string.Format(StringResources.ROMErrors.FileNotFound, ioe.data as string);
					break;
				}
				case ROMErr.RomNotRecognized:
				{
					txt += " " + StringResources.ROMErrors.Unrecognized;
					break;
				}
				case ROMErr.RomFormatError:
				{
					txt += " " + GetROMFormatError(ioe);
					break;
				}
			}
			return txt;
		}

		/// <summary>
		/// Inserts the section name for the category into the FormatError template; BaseStats, for
		/// example, gives 'Error Reading Base Stats.', and TMCompat uses the TMCompatability text.
		/// A category with no case returns an empty string, so the caller's message ends with the
		/// prefix and a trailing space.
		/// </summary>
		private static string GetROMFormatError(RomIOException ioe)
		{
			switch (ioe.cat)
			{
				case ErrCategory.AbilityNames:
				{
					return string.Format(StringResources.ROMErrors.FormatError, StringResources.ROMErrors.AbilityNames);
				}
				case ErrCategory.AttackNames:
				{
					return string.Format(StringResources.ROMErrors.FormatError, StringResources.ROMErrors.AttackNames);
				}
				case ErrCategory.BaseStats:
				{
					return string.Format(StringResources.ROMErrors.FormatError, StringResources.ROMErrors.BaseStats);
				}
				case ErrCategory.ItemNames:
				{
					return string.Format(StringResources.ROMErrors.FormatError, StringResources.ROMErrors.ItemNames);
				}
				case ErrCategory.LearnedMoves:
				{
					return string.Format(StringResources.ROMErrors.FormatError, StringResources.ROMErrors.LearnedMoves);
				}
				case ErrCategory.PkmnNames:
				{
					return string.Format(StringResources.ROMErrors.FormatError, StringResources.ROMErrors.PkmnNames);
				}
				case ErrCategory.TMData:
				{
					return string.Format(StringResources.ROMErrors.FormatError, StringResources.ROMErrors.TMData);
				}
				case ErrCategory.TMCompat:
				{
					return string.Format(StringResources.ROMErrors.FormatError, StringResources.ROMErrors.TMCompatability);
				}
				case ErrCategory.DexData:
				{
					return string.Format(StringResources.ROMErrors.FormatError, StringResources.ROMErrors.DexData);
				}
			}
			return "";
		}

		/// <summary>
		/// Picks the template for the evolution type and fills {0} with pkmnName. The second
		/// argument is evo.ItemLvl for the level-style types and itemName for Item and TradeItem.
		/// For example, type Level with ItemLvl 16 and name 'Abc' gives 'Abc at level 16.'.
		/// itemName is read only for Item and TradeItem, so its value does not matter for the other
		/// types.
		/// </summary>
		internal static string BuildEvoMsg(Evolution evo, string pkmnName, string itemName)
		{
			switch (evo.EvolutionType)
			{
				case Evolution.EvoTypes.None:
				{
					return string.Format(StringResources.EvolutionMessages.None, pkmnName);
				}
				case Evolution.EvoTypes.Happiness:
				{
					return string.Format(StringResources.EvolutionMessages.Happiness, pkmnName);
				}
				case Evolution.EvoTypes.HappinessDay:
				{
					return string.Format(StringResources.EvolutionMessages.HappinessDay, pkmnName);
				}
				case Evolution.EvoTypes.HappinessNight:
				{
					return string.Format(StringResources.EvolutionMessages.HappinessNight, pkmnName);
				}
				case Evolution.EvoTypes.Level:
				{
					return string.Format(StringResources.EvolutionMessages.Level, pkmnName, evo.ItemLvl);
				}
				case Evolution.EvoTypes.Trade:
				{
					return string.Format(StringResources.EvolutionMessages.Trade, pkmnName);
				}
				case Evolution.EvoTypes.TradeItem:
				{
					return string.Format(StringResources.EvolutionMessages.TradeItem, pkmnName, itemName);
				}
				case Evolution.EvoTypes.Item:
				{
					return string.Format(StringResources.EvolutionMessages.Item, pkmnName, itemName);
				}
				case Evolution.EvoTypes.LevelHighAtk:
				{
					return string.Format(StringResources.EvolutionMessages.LevelHighAtk, pkmnName, evo.ItemLvl);
				}
				case Evolution.EvoTypes.LevelMidAtk:
				{
					return string.Format(StringResources.EvolutionMessages.LevelMidAtk, pkmnName, evo.ItemLvl);
				}
				case Evolution.EvoTypes.LevelLowAtk:
				{
					return string.Format(StringResources.EvolutionMessages.LevelLowAtk, pkmnName, evo.ItemLvl);
				}
				case Evolution.EvoTypes.HighPersonality:
				{
					return string.Format(StringResources.EvolutionMessages.HighPerson, pkmnName, evo.ItemLvl);
				}
				case Evolution.EvoTypes.LowPersonality:
				{
					return string.Format(StringResources.EvolutionMessages.LowPerson, pkmnName, evo.ItemLvl);
				}
				case Evolution.EvoTypes.LevelPlus:
				{
					return string.Format(StringResources.EvolutionMessages.LevelPlus, pkmnName, evo.ItemLvl);
				}
				case Evolution.EvoTypes.NewPkmn:
				{
					return string.Format(StringResources.EvolutionMessages.NewPkmn, pkmnName, evo.ItemLvl);
				}
				// Beauty maps to the template named PokeBlock, whose default text speaks of
				// beauty.
				case Evolution.EvoTypes.Beauty:
				{
					return string.Format(StringResources.EvolutionMessages.PokeBlock, pkmnName);
				}
			}
			// Types with no case fall through to the Unknown template; its default text has no
			// {0}, so the name does not appear in the result.
			return string.Format(StringResources.EvolutionMessages.Unknown, pkmnName);
		}

		/// <summary>
		/// These two fields are declared readonly, while the other nested classes use plain fields
		/// that SetStringResource overwrites.
		/// </summary>
		internal static class StringConstants
		{
			internal static readonly string ProgramNameShort = "YAPE";
			internal static readonly string ProgramNameLong = "YAPE (Yet Another Pokémon Editor)";
		}

		/// <summary>
		/// Nested class names and field names in this class are the subclass and name arguments
		/// SetStringResource matches, ignoring case, so renaming one breaks any caller that sets it
		/// by name.
		/// </summary>
		internal static class TabNames
		{
			internal static string StatsTab		= "Main Stats";
			internal static string EvosTab		= "Other Stats / Evolutions";
			internal static string MovesTab		= "Moves";
			internal static string DexTab		= "Pokédex";
		}

		/// <summary>
		/// Each credit line is a separate field, so each line can be replaced on its own.
		/// </summary>
		internal static class AboutInfo
		{
			internal static string Version			= "Version";
			internal static string WrittenBy		= "Written by";
			internal static string TranslationBy	= "";
			internal static string Credits			= "Thanks and Credits";
			internal static string Credits1			= "Thanks to Quillfeather and the many other";
			internal static string Credits2			= "hackers and tool-writers at the PokeCommunity";
			internal static string Credits3			= "Forums; their work has inspired YAPE and";
			internal static string Credits4			= "provided much of the valuable information that";
			internal static string Credits5			= "made its completion possible.";
			internal static string Credits6			= "";
		}

		internal static class MainFormLabels
		{
			internal static string PkmnSelection	= "Pokémon Selection";
			internal static string Name				= "Name";
			internal static string HoennNum			= "Hoenn";
			internal static string NationalNum		= "National";
			internal static string GameNum			= "Game";
			internal static string EvolutionTree	= "Evolution Tree";
			internal static string RenamePkmn		= "Rename Pokémon";
			internal static string NewName			= "New Name";
			internal static string MiscData			= "Misc. Data";
			internal static string StatTotal		= "Stat Total";
			internal static string EVTotal			= "EVs";
			internal static string UsableTMTotal	= "TMs";
			internal static string UsableHMTotal	= "HMs";
			internal static string LearnedMovesTotal= "Moves";
			internal static string EvolutionsTotal	= "Evolutions";
			internal static string BreedsTo			= "Breeds To";
		}

		internal static class DexPageLabels
		{
			internal static string DexEntry			= "Pokédex Entry";
			internal static string DexType			= "Type";
			internal static string DexColor			= "Color";
			internal static string DexEntry1		= "Entry (Page 1)";
			internal static string DexEntry2		= "Entry (Page 2)";
			internal static string TotalText		= "Total Text";
			internal static string AvailableText	= "Available Text";
			internal static string Entry1Text		= "Page 1 Text";
			internal static string Entry2Text		= "Page 2 Text";
			internal static string HeightWeight		= "Height / Weight";
			internal static string Height			= "Height";
			internal static string HeightMeters		= "Meters";
			internal static string HeightFeet		= "Feet";
			internal static string Weight			= "Weight";
			internal static string WeightKilograms	= "Kilograms";
			internal static string WeightPounds		= "Pounds";
			internal static string Size				= "Size Comparison";
			internal static string PkmnOffset		= "P. Offset";
			internal static string PkmnSize			= "P. Size";
			internal static string PkmnScale		= "P. Scale";
			internal static string TrainerOffset	= "T. Offset";
			internal static string TrainerSize		= "T. Size";
			internal static string TrainerScale		= "T. Scale";
		}

		/// <summary>
		/// The class name is spelled EvosPageLables, and SetStringResource must be given that
		/// spelling, although letter case may differ.
		/// </summary>
		internal static class EvosPageLables
		{
			internal static string EvoType				= "Evolution Type";
			internal static string EvoItem				= "Item";
			internal static string EvoLevel				= "Level";
			internal static string EvolvesTo			= "Evolves To";
			internal static string Evolutions			= "Evolutions";
			internal static string HatchSpeed			= "Egg Hatch Speed";
			internal static string EggGroups			= "Egg Groups";
			internal static string EggGroup1			= "Group 1";
			internal static string EggGroup2			= "Group 2";
			internal static string Happiness			= "Base Happiness";
			internal static string FacingDirection		= "Status Screen Facing Direction";
			internal static string FaceLeft				= "Face Left on Status Screen";
			internal static string FaceRight			= "Face Right on Status Screen";
		}

		internal static class MovesPageLabels
		{
			internal static string TMCompat				= "TM Compatability";
			internal static string HMCompat				= "HM Compatability";
			internal static string LearnedMoves			= "Learned Moves";
			internal static string Level				= "Level";
			internal static string Move					= "Move";
			internal static string TotalMoves			= "Total Moves";
			internal static string AvailableMoves		= "Available Moves";
		}

		internal static class StatsPageLabels
		{
			internal static string HP					= "HP";
			internal static string ATK					= "ATK";
			internal static string DEF					= "DEF";
			internal static string SPD					= "SPD";
			internal static string SPATK				= "SP. ATK";
			internal static string SPDEF				= "SP. DEF";
			internal static string BaseStats			= "Base Stats";
			internal static string EVs					= "EVs";
			internal static string Types				= "Types";
			internal static string Type1				= "Type1";
			internal static string Type2				= "Type2";
			internal static string Abilities			= "Abilities";
			internal static string Ability1				= "Ability 1";
			internal static string Ability2				= "Ability 2";
			internal static string Items				= "Items";
			internal static string Item1				= "Item 1";
			internal static string Item2				= "Item 2";
			internal static string Gender				= "Gender Ratio";
			internal static string MiscStats			= "Misc. Stats";
			internal static string CatchRate			= "Catch Rate";
			internal static string RunRate				= "Run Rate (Safari Zone)";
			internal static string GrowthRate			= "Growth Rate";
			internal static string ExpData				= "EXP Data";
			internal static string BaseExp				= "Base EXP";
		}

		internal static class CommonControls
		{
			internal static string Add					= "Add";
			internal static string Replace				= "Replace";
			internal static string Remove				= "Remove";
			internal static string Clear				= "Clear";
			internal static string All					= "All";
			internal static string Ok					= "Ok";
			
			internal static string Common				= "Standard";
			internal static string Custom				= "Custom";
		}

		/// <summary>
		/// In each template, {0} receives pkmnName and {1} the level or item passed by BuildEvoMsg.
		/// A replacement text may leave out either placeholder, but a {2} or higher would make
		/// string.Format throw FormatException.
		/// </summary>
		internal static class EvolutionMessages
		{
			internal static string None					= "{0} for breeding only.";
			internal static string Happiness			= "{0} when happiness is maxed.";
			internal static string HappinessDay			= "{0} when happiness is maxed (day).";
			internal static string HappinessNight		= "{0} when happiness is maxed (night).";
			internal static string Level				= "{0} at level {1}.";
			internal static string Trade				= "{0} when traded.";
			internal static string TradeItem			= "{0} when traded with {1}.";
			internal static string Item					= "{0} using a {1}.";
			internal static string LevelHighAtk			= "{0} at LV {1} if Atk > Def.";
			internal static string LevelMidAtk			= "{0} at LV {1} if Atk = Def.";
			internal static string LevelLowAtk			= "{0} at LV {1} if Atk < Def.";
			internal static string HighPerson			= "{0} at LV {1} w/ high personality.";
			internal static string LowPerson			= "{0} at LV {1} w/ low personality.";
			internal static string LevelPlus			= "{0} at LV {1} w/ new Pokemon.";
			internal static string NewPkmn				= "Create new {0} at LV {1}.";
			internal static string PokeBlock			= "{0} when beauty is maxed.";
			internal static string Unknown				= "Unrecognized Evolution.";
		}

		internal static class EvolutionErrors
		{
			/// <summary>
			/// Built on each read, so it reflects a replaced window title; because it is a getter
			/// and not a field initializer, it can also be declared before EvoErrMsgWindowTitle.
			/// </summary>
			internal static string EvoErrMsgTitle		{get{return StringResources.StringConstants.ProgramNameShort + " - " + StringResources.EvolutionErrors.EvoErrMsgWindowTitle;}}

			internal static string Conflict					= "Cannot add evolution because it conflicts with existing evolution(s):";
			internal static string RequiresEvolution		= "You must add an evolution of type \"{0}\" before adding an evolution of type \"{1}\".";
			internal static string SamePkmn					= "A Pokémon may not evolve to itself.";

			internal static string EvoErrMsgWindowTitle		= "Evolution Error";
		}

		/// <summary>
		/// An ampersand marks the following letter as the menu access key in Windows Forms.
		/// </summary>
		internal static class MenuOptions
		{
			internal static string File						= "&File";
			internal static string Open						= "&Open...";
			internal static string Recent					= "&Recent";
			internal static string Save						= "&Save";
			internal static string Close					= "&Close";
			internal static string Exit						= "E&xit";
			internal static string Options					= "&Options";
			internal static string Language					= "&Language";
			internal static string EvoOptions				= "&EvolutionEditor";
			internal static string AdvancedEvoCheck			= "Advanced &Evolution Check";
			internal static string AdvancedItemCheck		= "Advanced &Item Check";
			internal static string Help						= "&Help";
			internal static string HelpContents				= "&Contents...";
			internal static string About					= "&About...";
		}

		internal static class ROMErrors
		{
			/// <summary>
			/// Built the same way as EvoErrMsgTitle, from ProgramNameShort and
			/// ROMErrMsgWindowTitle.
			/// </summary>
			internal static string ROMErrMsgTitle			{get{return StringResources.StringConstants.ProgramNameShort + " - " + StringResources.ROMErrors.ROMErrMsgWindowTitle;}}

			/// <summary>
			/// GetROMErrMsg starts every message with one of these two prefixes.
			/// </summary>
			internal static string ROMReadError				= "Cannot Load ROM. ";
			internal static string ROMWriteError			= "Error Saving ROM. ";
			internal static string NotInitialized			= "ROM Configuration Not Initialized.";
			/// <summary>
			/// {0} receives the file name taken from the exception's data, and FormatError's {0}
			/// receives one of the section names below.
			/// </summary>
			internal static string FileNotFound				= "File '{0}' does not exist or is unreadable.";
			internal static string Unrecognized				= "Unrecognized ROM.";
			internal static string FormatError				= "Error Reading {0}.";
			internal static string AbilityNames				= "Ability Names";
			internal static string AttackNames				= "Attack Names";
			internal static string BaseStats				= "Base Stats";
			internal static string ItemNames				= "Item Names";
			internal static string LearnedMoves				= "Learned Moves";
			internal static string PkmnNames				= "Pokemon Names";
			internal static string TMData					= "TM Data";
			internal static string TMCompatability			= "TM/HM Compatability";
			internal static string DexData					= "Pokédex Data";

			internal static string ROMErrMsgWindowTitle		= "ROM I/O Error";
		}

	}
}
