using System;

namespace MelneVan.Utilities
{
	public class StringUtils
	{
		private static readonly char[] InvalidFileNameChars = { '"', '<', '>', '|', ':', '*', '?', '/' };

		/// <summary>
		/// Replaces characters a file name cannot hold, and control characters, with '_'.
		/// Backslashes stay: they separate subfolders.
		/// </summary>
		public static string PrepareFileName(string fileName)
		{
			char[] chars = fileName.ToCharArray();

			for (int i = 0; i < chars.Length; i++)
			{
				if (chars[i] < ' ' || Array.IndexOf(InvalidFileNameChars, chars[i]) >= 0)
				{
					chars[i] = '_';
				}
			}

			return new string(chars);
		}
	}
}
