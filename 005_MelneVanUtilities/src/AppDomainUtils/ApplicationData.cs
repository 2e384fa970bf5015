/*
 * Resolves and prepares file and folder paths under the user's roaming and local application data
 * folders, and reads and writes XML files and Revit library path entries there. Folder names come
 * from ConfigAppDomain values, with resource strings as defaults, so every result depends on what
 * the host stored in the current AppDomain before the call. The path methods create missing folder
 * levels one segment at a time and then apply a FileExistsAction to a file already present: leave
 * it, delete it, or pick a free numbered name. The serialization, delete, rename and copy helpers
 * resolve their targets through GetFileName or GetFullPath and hand the resulting path to
 * Serializer or System.IO.
 */
using Ac.Gui.Controls;
using Ac.Products;
using System;
using System.Collections.Generic;
using System.IO;
using MelneVan.Utilities.SerializationUtils;
using MelneVan.Utilities.XMLUtils;
using Autodesk.Revit.UI;

namespace MelneVan.Utilities.AppDomainUtils
{	
	public class ApplicationData
	{
		/// <summary>
		/// Controls what the path methods do when the target file already exists. None returns the
		/// existing path untouched. Delete removes the file first. DeleteOrAddIndex tries to delete
		/// it and, only if that delete throws, falls back to a numbered name. AddIndex keeps the
		/// file and returns the first free numbered name.
		/// </summary>
		public enum FileExistsAction
		{
			None,
			Delete,
			DeleteOrAddIndex,
			AddIndex
		}

		/// <summary>
		/// Maps the flag onto Delete or None; folder creation and name handling happen in the
		/// FileExistsAction overload.
		/// </summary>
		public static string GetFileName(string FileName, bool DeleteIfExist)
		{
			return GetFileName(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
		}

		/// <summary>
		/// Same flag mapping as GetFileName, but the file is placed directly in the product folder,
		/// one level above the sub-product folder.
		/// </summary>
		public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
		{
			return GetFileNameInToolsFolder(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
		}

		/// <summary>
		/// Builds the roaming path product\sub-product from app-domain values, falling back to the
		/// resource defaults. Nothing is created on disk.
		/// </summary>
		public static string GetApplicationDataAndToolFolder()
		{
			string specialFolder                      = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			string defFmProductE65	                  = Properties.Resources.ApplicationData_ProductE65;
			string defFmSubProductE65                 = Properties.Resources.ApplicationData_SubProductE65;
			string FM_ApplicationData_ProductE65      = ConfigAppDomain.GetValue("ApplicationData_ProductE65", defFmProductE65);
			string FM_ApplicationData_SubProductE65   = ConfigAppDomain.GetValue("ApplicationData_SubProductE65", defFmSubProductE65);
			// HACK for TOOLS4WOOD Navis installation
			FM_ApplicationData_SubProductE65          = ConfigAppDomain.GetValue("ApplicationData_SubProductE65_HACK", FM_ApplicationData_SubProductE65);

			// By this point the sub-product name is the override value when that key is set,
			// otherwise the configured or default name; product P with sub-product S gives P\S.
			string FM_ApplicationData_FullName		= Path.Combine(FM_ApplicationData_ProductE65, FM_ApplicationData_SubProductE65);

			return Path.Combine(specialFolder, FM_ApplicationData_FullName);
		}

		/// <summary>
		/// Appends folderName to the product\sub-product folder and creates it by default; only the
		/// final combined path is checked before InputOutputUtilities is asked to create it.
		/// </summary>
		public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
		{
			string path        = GetApplicationDataAndToolFolder();
			path               = Path.Combine(path, folderName);

			if (createIfNotExist && !InputOutputUtilities.DirectoryExists(path))
			{
				InputOutputUtilities.CreateDirectory(path);
			}

			return             path;
		}

		/// <summary>
		/// Uses toolName in place of the configured sub-product, so different tools get sibling
		/// folders under one product folder; the folder is created only when createIfNotExist is
		/// true.
		/// </summary>
		public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
		{
			string specialFolder                      = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			string defFmProductE65	                  = Properties.Resources.ApplicationData_ProductE65;
			string FM_ApplicationData_ProductE65      = ConfigAppDomain.GetValue("ApplicationData_ProductE65", defFmProductE65);
			string FM_ApplicationData_SubProductE65   = toolName;

			string FM_ApplicationData_FullName		  = Path.Combine(FM_ApplicationData_ProductE65, FM_ApplicationData_SubProductE65);

			string path = Path.Combine(specialFolder, FM_ApplicationData_FullName);
			if (createIfNotExist && !InputOutputUtilities.DirectoryExists(path))
			{
				InputOutputUtilities.CreateDirectory(path);
			}

			return path;
		}

		/// <summary>
		/// Only combines the roaming folder with the two given names, with no app-domain lookup and
		/// no folder creation.
		/// </summary>
		public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
		{
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), t4rName, toolWithVersionName);
		}

		/// <summary>
		/// Returns just the product level of the roaming data folder, without any sub-product.
		/// </summary>
		public static string GetApplicationData()
		{
			string specialFolder                    = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			string defFmProductE65                  = Properties.Resources.ApplicationData_ProductE65;
			string FM_ApplicationData_ProductE65    = ConfigAppDomain.GetValue("ApplicationData_ProductE65", defFmProductE65);

			return Path.Combine(specialFolder, FM_ApplicationData_ProductE65);
		}

		/// <summary>
		/// Main resolver. It cleans the name with StringUtils.PrepareFileName, places it under
		/// roaming product\sub-product, creates each missing folder level, then applies
		/// fileExistsAction. The delete, rename, copy and serialization helpers in this class reach
		/// disk through it, so folders get created even when the caller only reads.
		/// </summary>
		public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
		{
			FileName = StringUtils.PrepareFileName(FileName);

			string applicationData          = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

			string defFmProductE65			 = Properties.Resources.ApplicationData_ProductE65;
			string defFmSubProductE65		 = Properties.Resources.ApplicationData_SubProductE65;
			string FM_ApplicationData_ProductE65       = ConfigAppDomain.GetValue("ApplicationData_ProductE65", defFmProductE65);
			string FM_ApplicationData_SubProductE65    = ConfigAppDomain.GetValue("ApplicationData_SubProductE65", defFmSubProductE65);

			// We need to put FS reports in the same folder
			if(ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
			{
				// Some configurations take the sub-product from a separate static-folder key so
				// that their files share one folder; the override key read afterwards still takes
				// precedence over this choice.
				FM_ApplicationData_SubProductE65    = ConfigAppDomain.GetValue("ApplicationData_SubProductE65StaticFolder", defFmSubProductE65);
			}

			// HACK for TOOLS4WOOD Navis installation
			FM_ApplicationData_SubProductE65            = ConfigAppDomain.GetValue("ApplicationData_SubProductE65_HACK", FM_ApplicationData_SubProductE65);

			string FM_ApplicationData_FullName		    = Path.Combine(FM_ApplicationData_ProductE65, FM_ApplicationData_SubProductE65);
			// Any subfolder part left in FileName after preparation ends up in directoryName, so
			// those levels are created together with the product folders.
			string path		                            = Path.Combine(FM_ApplicationData_FullName, FileName);
			string fileName                             = Path.GetFileName(path);
			string directoryName                        = Path.GetDirectoryName(path);

			string folder = Path.Combine(applicationData, directoryName);

			// Walks the relative directory one segment at a time from the roaming root and creates
			// each missing level; P\S creates AppData\P, then AppData\P\S.
			if (!Directory.Exists(folder))
			{
				string[] directories = directoryName.Split('\\');

				string currentFolder = applicationData;

				foreach (string directory in directories)
				{
					currentFolder = Path.Combine(currentFolder, directory);

					if (!Directory.Exists(currentFolder))
					{
						Directory.CreateDirectory(currentFolder);
					}
				}
			}

			string fullpath = folder + "\\" + fileName;

			if (File.Exists(fullpath))
			{
				switch (fileExistsAction)
				{
					case FileExistsAction.Delete:
						InputOutputUtilities.DeleteFile(fullpath);
					break;

					case FileExistsAction.DeleteOrAddIndex:
						// File.Delete throws when the file is locked or read-only, for example.
						// Only then is a numbered name chosen; after a successful delete the
						// original path is returned.
						try
						{
							File.Delete(fullpath);
						}
						catch (Exception)
						{
							// Counting starts at 1 and stops at the first name with no file. With
							// report.xml and report1.xml present, the result is report2.xml.
							int i = 1;

							do
							{
								string name = Path.GetFileNameWithoutExtension(FileName) + i + Path.GetExtension(FileName);
								fullpath = Path.Combine(folder, name);
								i++;

							} while (File.Exists(fullpath));
						}
					break;

					case FileExistsAction.AddIndex:
					{
						// Same numbering as the fallback above, but the existing file is always
						// kept.
						int i = 1;

						do
						{
							string name = Path.GetFileNameWithoutExtension(FileName) + i + Path.GetExtension(FileName);
							fullpath = Path.Combine(folder, name);
							i++;

						} while (File.Exists(fullpath));
					}
					break;
				}
			}

			return fullpath;
		}

		/// <summary>
		/// Local, non-roaming variant. Folder is relative to LocalApplicationData and is created
		/// level by level. FileName is used without preparation, and only Delete is acted on; any
		/// other action returns the existing path as it is.
		/// </summary>
		public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
		{
			string userLocal           = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
			string folder              = Path.Combine(userLocal, Folder);

			if (!Directory.Exists(folder))
			{
				string[] directories = Folder.Split('\\');

				string currentFolder = userLocal;

				for (int i = 0; i < directories.Length; i++)
				{
					currentFolder = currentFolder + "\\" + directories[i];

					if (!Directory.Exists(currentFolder))
					{
						Directory.CreateDirectory(currentFolder);
					}
				}
			}

			string fullpath           = Path.Combine(folder, FileName);

			if (File.Exists(fullpath))
			{
				if (fileExistsAction == FileExistsAction.Delete)
				{
					InputOutputUtilities.DeleteFile(fullpath);
				}
			}

				return fullpath;
		}

		/// <summary>
		/// Resolves FileName, which may include subfolders, inside an arbitrary Folder. Missing
		/// folders are created only when Folder itself is absent: first Folder, then every segment
		/// of FileName except the last. For example, C:\out with sub\a.xml creates C:\out and then
		/// C:\out\sub.
		/// </summary>
		public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)
		{
			string folder               =  Folder;


			if (!Directory.Exists(folder))
			{
				string[] directories = FileName.Split('\\');

				string currentFolder = Folder;

				if (!string.IsNullOrEmpty(currentFolder) && !Directory.Exists(currentFolder))
				{
					Directory.CreateDirectory(currentFolder);
				}

				for (int i = 0; i < directories.Length - 1; i++)
				{
					currentFolder = currentFolder + "\\" + directories[i];

					if (!Directory.Exists(currentFolder))
					{
						Directory.CreateDirectory(currentFolder);
					}
				}
			}

			string fullpath = folder + "\\" + FileName;

			if (File.Exists(fullpath))
			{
				switch (fileExistsAction)
				{
					case FileExistsAction.Delete:
						InputOutputUtilities.DeleteFile(fullpath);
					break;

					case FileExistsAction.DeleteOrAddIndex:
						try
						{
							File.Delete(fullpath);
						}
						catch (Exception)
						{
							int i = 1;

							do
							{
								string name = Path.GetFileNameWithoutExtension(FileName) + i + Path.GetExtension(FileName);
								fullpath = Path.Combine(folder, Path.GetDirectoryName(FileName), name);
								i++;

							} while (File.Exists(fullpath));
						}
					break;

					case FileExistsAction.AddIndex:
					{
						int i = 1;

						do
						{
							string name = Path.GetFileNameWithoutExtension(FileName) + i + Path.GetExtension(FileName);
							fullpath = Path.Combine(folder, Path.GetDirectoryName(FileName), name);
							i++;

						} while (File.Exists(fullpath));
					}
					break;
				}
			}

			return fullpath;
		}

		/// <summary>
		/// Returns the configured product folder name, or the resource default when none is set.
		/// </summary>
		public static string GetToolNameFolderName()
		{
			string defFmProductE65			  = Properties.Resources.ApplicationData_ProductE65;
			return ConfigAppDomain.GetValue("ApplicationData_ProductE65", defFmProductE65);
		}
		/// <summary>
		/// When the combined folder is missing, creates each level of FolderName below Folder. It
		/// returns the combined path in either case.
		/// </summary>
		public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
		{
			string folder =  Path.Combine(Folder, FolderName);
			if (!Directory.Exists(folder))
			{
				string[] directories = FolderName.Split('\\');

				string currentFolder = Folder;

				for (int i = 0; i < directories.Length; i++)
				{
					currentFolder = currentFolder + "\\" + directories[i];

					if (!Directory.Exists(currentFolder))
					{
						Directory.CreateDirectory(currentFolder);
					}
				}
			}

			return folder;
		}
		/// <summary>
		/// Like GetFileName, but one level shallower: the file sits directly in the roaming product
		/// folder, and FileName is not prepared.
		/// </summary>
		public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
		{
			string folder;
			string specialFolder         = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			string defFmProductE65		 = Properties.Resources.ApplicationData_ProductE65;
			string toolName 			 = ConfigAppDomain.GetValue("ApplicationData_ProductE65", defFmProductE65);			
			folder				         = Path.Combine(specialFolder, toolName);


			if (!Directory.Exists(folder))
			{
				// The configured product name may itself contain backslashes, which is why
				// creation proceeds segment by segment.
				string[] directories = toolName.Split('\\');

				string currentFolder = specialFolder;

				for (int i = 0; i < directories.Length; i++)
				{
					currentFolder = currentFolder + "\\" + directories[i];

					if (!Directory.Exists(currentFolder))
					{
						Directory.CreateDirectory(currentFolder);
					}
				}
			}

			string fullpath = folder + "\\" + FileName;

			if (File.Exists(fullpath))
			{
				switch (fileExistsAction)
				{
					case FileExistsAction.Delete:
						InputOutputUtilities.DeleteFile(fullpath);
					break;

					case FileExistsAction.DeleteOrAddIndex:
						try
						{
							File.Delete(fullpath);
						}
						catch (Exception)
						{
							int i = 1;

							do
							{
								string newFileName = Path.GetFileNameWithoutExtension(FileName) + i + Path.GetExtension(FileName);
								fullpath = Path.Combine(folder, newFileName);
								i++;

							} while (File.Exists(fullpath));
						}
					break;

					case FileExistsAction.AddIndex:
					{
						int i = 1;

						do
						{
							string newFileName = Path.GetFileNameWithoutExtension(FileName) + i + Path.GetExtension(FileName);
							fullpath = Path.Combine(folder, newFileName);
							i++;

						} while (File.Exists(fullpath));
					}
					break;
				}
			}

			return fullpath;
		}

		/// <summary>
		/// Resolves with Delete, so a previous file of that name is removed before Serializer
		/// writes the new one.
		/// </summary>
		public static void SerializeXml(object oSerializationObject, string sFileName)
		{
			string localFile = GetFileName(sFileName, true);

			MelneVan.Utilities.SerializationUtils.Serializer.SerializeXml(oSerializationObject, localFile);
		}

		/// <summary>
		/// Writes to AppData\productFolder\subProductFolder. Missing levels are created, and
		/// GetFullPath removes any existing file before serialization.
		/// </summary>
		public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
		{
			string folder                   = Path.Combine(productFolder, subProductFolder);
			string applicationData           = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			string path						= Path.Combine(applicationData, folder);

			if (!Directory.Exists(path))
			{
				string[] directories = folder.Split('\\');

				string currentFolder = applicationData;

				for (int i = 0; i < directories.Length; i++)
				{
					currentFolder = currentFolder + "\\" + directories[i];

					if (!Directory.Exists(currentFolder))
					{
						Directory.CreateDirectory(currentFolder);
					}
				}
			}

			string fullpath = GetFullPath(path, sFileName, FileExistsAction.Delete);

			MelneVan.Utilities.SerializationUtils.Serializer.SerializeXml(oSerializationObject, fullpath);
		}

		/// <summary>
		/// The path is resolved through GetFileName, which also creates missing folders, before the
		/// file is removed.
		/// </summary>
		public static void DeleteFile(string sFileName)
		{
			string localFile = GetFileName(sFileName, true);

			InputOutputUtilities.DeleteFile(localFile);
		}

		/// <summary>
		/// Resolves without deleting and returns null when the file is absent; exceptions from
		/// Serializer are not caught here.
		/// </summary>
		public static object DeserializeXml(Type oSerializationClass, string sFileName)
		{
			string localFile = GetFileName(sFileName, false);

			if (File.Exists(localFile))
			{
				return MelneVan.Utilities.SerializationUtils.Serializer.DeserializeXml(oSerializationClass, localFile, false, false);
			}

			return null;
		}

		/// <summary>
		/// Unlike the GetFileName route, no folders are created; a missing folder simply yields
		/// null.
		/// </summary>
		public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
		{
			string folder      = Path.Combine(productFolder, subProductFolder);
			string path       = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), folder);
			string fullpath   = GetFullPath(path, sFileName, FileExistsAction.None);

			if (File.Exists(fullpath))
			{
				return MelneVan.Utilities.SerializationUtils.Serializer.DeserializeXml(oSerializationClass, fullpath, false, false);
			}

			return null;
		}

		/// <summary>
		/// Returns the would-be path; disk access is limited to the existence check inside
		/// GetFullPath.
		/// </summary>
		public static  string GetFilePath(string sFileName, string productFolder, string subProductFolder)
		{
			string folder   = Path.Combine(productFolder, subProductFolder);
			string path    = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), folder);

			return GetFullPath(path, sFileName, FileExistsAction.None);
		}

		/// <summary>
		/// Joins folder and FileName with a backslash and applies fileExistsAction. It neither
		/// creates folders nor prepares the name. With None, the path is returned whether or not
		/// the file exists.
		/// </summary>
		public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
		{
			string path = folder + "\\" + FileName;

			if (File.Exists(path))
			{
				switch (fileExistsAction)
				{
					case FileExistsAction.Delete:
						InputOutputUtilities.DeleteFile(path);
					break;

					case FileExistsAction.DeleteOrAddIndex:
						try
						{
							File.Delete(path);
						}
						catch (Exception)
						{
							int i = 1;

							do
							{
								string name   = Path.GetFileNameWithoutExtension(FileName) + i + Path.GetExtension(FileName);
								path         = Path.Combine(folder, name);
								i++;
							}
							while (File.Exists(path));
						}
					break;

					case FileExistsAction.AddIndex:
						int i2 = 1;

						do
						{
							string name = Path.GetFileNameWithoutExtension(FileName) + i2 + Path.GetExtension(FileName);
							path = Path.Combine(folder, name);
							i2++;
						}
						while (File.Exists(path));
					break;
				}
			}

			return path;
		}

		/// <summary>
		/// Probes write access by creating and deleting test_Permissions.txt. It uses the resource
		/// product and sub-product names rather than the app-domain values. When that folder is
		/// absent, it probes the roaming root instead. Any exception during the probe returns
		/// false.
		/// </summary>
		public static  bool CheckWritePermissionsInApplicationDataFolder()
		{
			string applicationDataFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			string giToolTitle1 = Path.Combine(Properties.Resources.ApplicationData_ProductE65, Properties.Resources.ApplicationData_SubProductE65);
			string path      = Path.Combine(applicationDataFolderPath, giToolTitle1);
			string fullpath  = path + "\\" + "test_Permissions.txt";

			if (Directory.Exists(path))
			{
				try
				{
					using (FileStream fs = new FileStream(fullpath, FileMode.Create))
					{
						using (TextWriter tw = new StreamWriter(fs))
						{
							tw.WriteLine("some text");
						}
					}
					File.Delete(fullpath);
				}

				catch (UnauthorizedAccessException)
				{
					return false;
				}
				catch (Exception)
				{
					return false;
				}
			}
			else
			{
				fullpath = applicationDataFolderPath + "\\" + "test_Permissions.txt";
				try
				{

					using (FileStream fs = new FileStream(fullpath, FileMode.Create))
					{
						using (TextWriter tw = new StreamWriter(fs))
						{
							tw.WriteLine("sometext");
						}
					}
					File.Delete(fullpath);
				}

				catch (UnauthorizedAccessException)
				{
					return false;
				}
				catch (Exception)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Same probe in a given folder. When the folder does not exist, nothing is written and the
		/// result is true.
		/// </summary>
		public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
		{
			string fullpath = folder + "\\" + "test_Permissions.txt";

			if (Directory.Exists(folder))
			{
				try
				{
					using (FileStream fs = new FileStream(fullpath, FileMode.Create))
					{
						using (TextWriter tw = new StreamWriter(fs))
						{
							tw.WriteLine("some text");
						}
					}
					File.Delete(fullpath);
				}

				catch (UnauthorizedAccessException)
				{
					return false;
				}
				catch (Exception)
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Same lookup as the two-argument overload, but any exception, whether from resolving the
		/// path or from deserializing, results in null.
		/// </summary>
		public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
		{
			try
			{
				string localFile = GetFileName(sFileName, false);

				if (File.Exists(localFile))
				{
					return MelneVan.Utilities.SerializationUtils.Serializer.DeserializeXml(oSerializationClass, localFile, false, false);
				}

				return null;
			}
			catch (Exception)
			{
				return null;
			}
		}
		/// <summary>
		/// Reads directly from fullPath with no folder resolution, and returns null when the file
		/// does not exist.
		/// </summary>
		public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck = false)
		{
			if (File.Exists(fullPath))
			{
				return MelneVan.Utilities.SerializationUtils.Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);
			}
			return null;
		}
		/// <summary>
		/// Resolves without deleting; as with GetFileName, missing folders are created as a side
		/// effect.
		/// </summary>
		public static string GetFilePath(string sFileName)
		{
			return GetFileName(sFileName, false);
		}

		/// <summary>
		/// The new path is resolved with Delete first because File.Copy without overwrite throws
		/// when the destination exists. Both names are relative to the data folder. Exceptions are
		/// swallowed: a failed copy leaves the old file in place, and a failed delete leaves both
		/// files.
		/// </summary>
		public static void RenameFile(string pathOld, string pathNew)
		{
			try
			{
				string localPathOld = GetFileName(pathOld, false);
				string localPathNew = GetFileName(pathNew, true);

				File.Copy(localPathOld, localPathNew);
				File.Delete(localPathOld);
			}
			catch (Exception)
			{
			}
		}

		public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
		{

			MelneVan.Utilities.SerializationUtils.Serializer.SerializeXml(oSerializationObject, fullPath);
		}

		/// <summary>
		/// When the destination exists, the object is serialized to a temporary file. That file
		/// gets the creation and last-write times of the existing file, is copied over the
		/// destination, and is then removed. If any of these steps throws, the object is serialized
		/// directly to fullPath.
		/// </summary>
		public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
		{
			// check if file exist
			if (File.Exists(fullPath))
			{
				try
				{
					// set temp file name if if is same as destination file
					string fileNameTemp = FileUtils.FileNameUtils.GetFileTempName(fullPath);

					// create temp file, set date created and last write time
					// get date last wtite from from file
					var modifiedDate = FileUtils.FileInfoUtils.GetLastWriteTime(fullPath);
					var creationDate = FileUtils.FileInfoUtils.GetCreationTime(fullPath);

					// Both times were read before this write, so they come from the file being
					// replaced.
					MelneVan.Utilities.SerializationUtils.Serializer.SerializeXml(oSerializationObject, fileNameTemp);

					FileUtils.FileInfoUtils.SetCreationTime(fileNameTemp, creationDate);
					FileUtils.FileInfoUtils.SetLastWriteTime(fileNameTemp, modifiedDate);

					// copy temp file to destination file
					InputOutputUtilities.CopyFile(fileNameTemp, fullPath);
					// delete temp file
					InputOutputUtilities.DeleteFile(fileNameTemp);
				}
				catch
				{
					MelneVan.Utilities.SerializationUtils.Serializer.SerializeXml(oSerializationObject, fullPath);
				}
			}
			else
			{
				MelneVan.Utilities.SerializationUtils.Serializer.SerializeXml(oSerializationObject, fullPath);
			}
		}

		/// <summary>
		/// Returns the path only; nothing is created.
		/// </summary>
		public static string GetFolderPath(string productFolder, string subProductFolder)
		{
			string folder                   = Path.Combine(productFolder, subProductFolder);
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), folder);
		}

		/// <summary>
		/// Every exception from the delete, such as a missing directory, is ignored.
		/// </summary>
		public static void DeleteFileByFullPath(string fullPath)
		{
			try
			{
				File.Delete(fullPath);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Copies into the data folder under destinationFileName, after removing any file already
		/// there. Returns the destination path, or an empty string if the copy throws.
		/// </summary>
		public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
		{
			string destinationPath = ApplicationData.GetFileName(destinationFileName, true);

			try
			{
				File.Copy(sourceFullFileName, destinationPath);

				return             destinationPath;
			}
			catch
			{}

			return string.Empty;
		}

		// library
		public static void SetLibraryPaths(UIControlledApplication application, string displayName, string libraryPath)
		{
			// Remove all old instances
			RemoveFromLibraryPath(application, displayName);

			// RemoveFromLibraryPath has already written back its removals, so this read reflects
			// the library paths without the old entries for this display name.
			var readPaths = application.ControlledApplication.GetLibraryPaths();
			// The stored key carries a fixed prefix; RemoveFromLibraryPath removes both this
			// prefixed key and the plain name.
			displayName   = "T4B " + displayName;

			foreach (var path in readPaths)
			{
				// An entry under the prefixed key with a different path is replaced. One with the
				// same path is left alone and nothing is written.
				if (path.Key.Equals(displayName))
				{
					if (!path.Value.Equals(libraryPath))
					{
						// Remove this old and add new path
						readPaths.Remove(path);
						readPaths.Add(displayName, libraryPath);

						// Writes back and returns at once, so enumeration never continues over the
						// dictionary after it has changed.
						application.ControlledApplication.SetLibraryPaths(readPaths);
					}
					return;
				}
			}

			// No path with this name, add new
			readPaths.Add(displayName, libraryPath);
			// Writes the extended dictionary back so that Revit stores the new entry.
			application.ControlledApplication.SetLibraryPaths(readPaths);
		}

		public static void RemoveLibraryPath(UIControlledApplication application, string displayName, string libraryPath)
		{
		}

		/// <summary>
		/// Removes the entry under the plain name and under both prefixed names. It writes back
		/// only if something was removed and ignores any exception from the Revit calls.
		/// </summary>
		public static void RemoveFromLibraryPath(UIControlledApplication application, string displayName)
		{
			try
			{
				var readPaths = application.ControlledApplication.GetLibraryPaths();
				string prefixedName = "T4B " + displayName;

				// remove from library path without prefix
				bool keyDeleted = false;
				if (readPaths.ContainsKey(displayName))
				{
					readPaths.Remove(displayName);
					keyDeleted = true;
				}

				// remove from library path t4b plugin
				if (readPaths.ContainsKey(prefixedName))
				{
					readPaths.Remove(prefixedName);
					keyDeleted = true;
				}

				// remove from library path t4r plugin
				prefixedName = "T4R " + displayName;
				if (readPaths.ContainsKey(prefixedName))
				{
					readPaths.Remove(prefixedName);
					keyDeleted = true;
				}

				if (keyDeleted)
				{
					application.ControlledApplication.SetLibraryPaths(readPaths);
				}
			}
			catch
			{ }
		}
	}
}
