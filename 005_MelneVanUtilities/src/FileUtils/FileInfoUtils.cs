/*
 * Static helpers that read and set a file's creation and last-write times through System.IO.File,
 * all in local time.
 */
using System;
using System.IO;

namespace MelneVan.Utilities.FileUtils
{
	public class FileInfoUtils
	{
		public static DateTime GetCreationTime(string path)
		{
			return File.GetCreationTime(path);
		}

		/// <summary>
		/// The given time is taken as local time.
		/// </summary>
		public static void SetCreationTime(string path, DateTime creationTime)
		{
			File.SetCreationTime(path, creationTime);
		}

		public static DateTime GetLastWriteTime(string path)
		{
			return File.GetLastWriteTime(path);
		}

		public static void SetLastWriteTime(string path, DateTime lastWriteTime)
		{
			File.SetLastWriteTime(path, lastWriteTime);
		}
	}
}
