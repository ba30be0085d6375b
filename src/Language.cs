/*
 * Holds one language's display name and the resource file paths LoadLangs fills in.
 */
namespace YAPE
{
	public class Language
	{
		public string Name;
		public string CommonValsFile;
		public string StringsFile;
		public string HelpFile;
		public string CharMapFile;
	}
}
