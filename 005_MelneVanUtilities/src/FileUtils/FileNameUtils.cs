using System.IO;

namespace MelneVan.Utilities.FileUtils
{
	public class FileNameUtils
	{
		/// <summary>
		/// A free name beside the file: "&lt;path&gt;.tmp", then "&lt;path&gt;1.tmp", "&lt;path&gt;2.tmp" while taken.
		/// </summary>
		public static string GetFileTempName(string path)
		{
			string tempName = path + ".tmp";

			for (int i = 1; File.Exists(tempName); i++)
			{
				tempName = path + i + ".tmp";
			}

			return tempName;
		}
	}
}
