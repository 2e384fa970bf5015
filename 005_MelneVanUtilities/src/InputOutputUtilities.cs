using System.IO;

namespace MelneVan.Utilities
{
	public class InputOutputUtilities
	{
		public static bool DirectoryExists(string path)
		{
			return Directory.Exists(path);
		}

		public static void CreateDirectory(string path)
		{
			Directory.CreateDirectory(path);
		}

		/// <summary>
		/// A missing file is no error.
		/// </summary>
		public static void DeleteFile(string path)
		{
			File.Delete(path);
		}

		/// <summary>
		/// Overwrites an existing destination.
		/// </summary>
		public static void CopyFile(string sourcePath, string destinationPath)
		{
			File.Copy(sourcePath, destinationPath, true);
		}
	}
}
