/*
 * Tests the helpers behind session settings, per-user file paths, XML save and load, library paths
 * and environment variables. Session settings are kept as AppDomain data. TemporaryHome is a class
 * fixture shared by the test class: it redirects the XDG folders to a new temp directory and
 * deletes that directory at the end. Each UtilitiesTests instance clears the listed AppDomain keys
 * in its constructor and puts the old values back in Dispose, so session values do not pass
 * between tests. Paths returned with backslashes go through Norm before comparison.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ac.Products;
using Autodesk.Revit.UI;
using MelneVan.Utilities.AppDomainUtils;
using Xunit;
using static MelneVan.Utilities.AppDomainUtils.ApplicationData;

namespace MelneVan.Tests
{
    /// <summary>
    /// Points the per-user folders at a temporary home for one test class. Under Mono roaming
    /// application data is $XDG_CONFIG_HOME and local application data $XDG_DATA_HOME, read on every
    /// call ($HOME is read once per process, so setting it here would not take).
    /// </summary>
    public class TemporaryHome : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body changes the variables, so these hold
        /// the caller's values, null if unset. Setting null in Dispose removes the variable.
        /// </summary>
        private readonly string oldConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        private readonly string oldData = Environment.GetEnvironmentVariable("XDG_DATA_HOME");

        /// <summary>
        /// The Guid in "N" form (32 hex digits, no dashes) makes the folder unique. The folder is
        /// only created once some code writes under it.
        /// </summary>
        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "MelneVanHome" + Guid.NewGuid().ToString("N"));

        public TemporaryHome()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Folder, "local"));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfig);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", oldData);
            // The folder may never have been created if no test wrote a file. The recursive delete
            // removes every subfolder.
            if (Directory.Exists(Folder))
                Directory.Delete(Folder, true);
        }
    }

    public class UtilitiesTests : IClassFixture<TemporaryHome>, IDisposable
    {
        // Session values the tests set; each test starts without them and they are restored after.
        private static readonly string[] Keys =
        {
            "ApplicationData_ProductE65", "ApplicationData_SubProductE65", "ApplicationData_SubProductE65CLT",
            "ApplicationData_SubProductE65StaticFolder", "ApplicationData_SubProductE65_HACK",
            "PelreLiaRevitBidExtentionsE65.LocalizationLanguage", "PelreLiaRevitBidExtentionsE65.HelpURL",
            "PelreLiaRevitBidExtentionsE65.ActiveFunction", ConfigAppDomain.DesiredLanguageDomainKey, "1234HelpUrl"
        };

        /// <summary>
        /// Keeps each key's previous value, null where the key was absent, for Dispose to put back.
        /// </summary>
        private readonly Dictionary<string, object> oldValues = new Dictionary<string, object>();
        private readonly TemporaryHome home;
        /// <summary>
        /// The fixture is built before this instance, so the roaming folder already resolves into
        /// the temporary home.
        /// </summary>
        private readonly string roaming = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        public UtilitiesTests(TemporaryHome home)
        {
            this.home = home;
            foreach (string key in Keys)
            {
                // Clearing with null makes every key start unset for each test.
                oldValues[key] = AppDomain.CurrentDomain.GetData(key);
                AppDomain.CurrentDomain.SetData(key, null);
            }
        }

        public void Dispose()
        {
            foreach (var value in oldValues)
                AppDomain.CurrentDomain.SetData(value.Key, value.Value);
        }

        // The code joins with backslashes (mapped by MONO_IOMAP); compare in the platform's form.
        private static string Norm(string path) => path.Replace('\\', Path.DirectorySeparatorChar);

        /// <summary>
        /// Public type with a parameterless constructor and public settable properties, as
        /// XmlSerializer requires.
        /// </summary>
        public class Sample
        {
            public string Name { get; set; }
            public int Count { get; set; }
        }

        [Fact]
        public void SessionSettings_InitAppDomainStoresTheSession()
        {
            // The active function set first is cleared by InitAppDomain, as the last assertion
            // shows.
            ConfigAppDomain.SetActiveFunction("Framing");
            Assert.Equal("Framing", ConfigAppDomain.GetActiveFunction());

            // The arguments are traced through the assertions: "de" becomes the localization
            // language, "MelneVan" the tool folder, "CLT" the sub product and "help.html" the help
            // address.
            ConfigAppDomain.InitAppDomain("de", "MelneVan", "CLT", "help.html");

            Assert.Equal("de", ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsE65.LocalizationLanguage", ""));
            Assert.Equal("help.html", ConfigAppDomain.GetHelpUrl());
            Assert.Equal("MelneVan", GetToolNameFolderName());
            Assert.True(ConfigAppDomain.IsWoodFramingClt());
            Assert.Equal("", ConfigAppDomain.GetActiveFunction());
        }

        [Fact]
        public void SessionSettings_SubProductsLanguageAndHelpAddress()
        {
            // Traced values: "OAK" counts as wood framing CLT but not as smart documentation.
            // "clt" fails the combined check until the CLT key holds "DOCUMENTATION".
            ConfigAppDomain.SetValue("ApplicationData_SubProductE65", "OAK");
            Assert.True(ConfigAppDomain.IsWoodFramingClt());
            Assert.False(ConfigAppDomain.IsSmartDocumentation());
            ConfigAppDomain.SetValue("ApplicationData_SubProductE65", "clt");
            Assert.False(ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());
            ConfigAppDomain.SetValue("ApplicationData_SubProductE65CLT", "DOCUMENTATION");
            Assert.True(ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());

            // A blank language makes GetDesiredLanguage return "en", not the "xx" fallback passed
            // in.
            ConfigAppDomain.SetDesiredLanguage(" ");
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("xx"));

            // The help address is looked up under the component's AppGuid value plus "HelpUrl", so
            // "1234" reads "1234HelpUrl". A component without that parameter gives "".
            ConfigAppDomain.SetValue("1234HelpUrl", "help/framing.html");
            var component = new Component { Parameters = { new Parameter { Key = "AppGuid", Value = "1234" } } };
            Assert.Equal("help/framing.html", ConfigAppDomain.GetHelpAdress(component));
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(new Component()));
        }

        [Fact]
        public void Paths_GetFileNameCreatesTheSubfolders()
        {
            // With the session keys cleared, the file lands under roaming\MelneVan\Common. The
            // intermediate folders reports\2024 are created along the way.
            string path = Norm(GetFileName("reports\\2024\\report.xml", FileExistsAction.None));

            Assert.Equal(Path.Combine(roaming, "MelneVan", "Common", "reports", "2024", "report.xml"), path);
            Assert.True(Directory.Exists(Path.GetDirectoryName(path)));
        }

        [Fact]
        public void Paths_EveryFileExistsAction()
        {
            // None returns the same path whether or not the file exists.
            string first = Norm(GetFileName("report.xml", FileExistsAction.None));
            File.WriteAllText(first, "x");
            Assert.Equal(first, Norm(GetFileName("report.xml", FileExistsAction.None)));

            // AddIndex numbers the name: report1 while report.xml exists, then report2 once
            // report1 exists too.
            string second = Norm(GetFileName("report.xml", FileExistsAction.AddIndex));
            Assert.Equal(Path.Combine(Path.GetDirectoryName(first), "report1.xml"), second);
            File.WriteAllText(second, "x");
            Assert.EndsWith("report2.xml", GetFileName("report.xml", FileExistsAction.AddIndex));

            // Delete removes the existing file and returns the plain path. DeleteOrAddIndex does
            // the same here, since the file is gone afterwards.
            Assert.Equal(first, Norm(GetFileName("report.xml", FileExistsAction.Delete)));
            Assert.False(File.Exists(first));
            File.WriteAllText(first, "x");
            Assert.Equal(first, Norm(GetFileName("report.xml", FileExistsAction.DeleteOrAddIndex)));
            Assert.False(File.Exists(first));
        }

        [Fact]
        public void Paths_StaticFolderOtherFoldersAndWritePermissions()
        {
            // The static folder "Shared" replaces Common both for sub product CLT and for "Walls"
            // with "DOCUMENTATION" in the CLT key.
            ConfigAppDomain.SetValue("ApplicationData_SubProductE65StaticFolder", "Shared");
            string shared = Path.Combine(roaming, "MelneVan", "Shared", "a.xml");
            ConfigAppDomain.SetValue("ApplicationData_SubProductE65", "CLT");
            Assert.Equal(shared, Norm(GetFileName("a.xml", FileExistsAction.None)));
            ConfigAppDomain.SetValue("ApplicationData_SubProductE65", "Walls");
            ConfigAppDomain.SetValue("ApplicationData_SubProductE65CLT", "DOCUMENTATION");
            Assert.Equal(shared, Norm(GetFileName("a.xml", FileExistsAction.None)));

            string local = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // The folder argument is relative to local application data and is created even though
            // no file exists yet.
            Assert.Equal(Path.Combine(local, "MelneVan", "Cache", "c.xml"), Norm(GetFileNameInUserLocal("MelneVan\\Cache", "c.xml", FileExistsAction.Delete)));
            Assert.True(Directory.Exists(Path.Combine(local, "MelneVan", "Cache")));

            // The target lies in the fixture folder, so the fixture's Dispose removes it.
            string target = Path.Combine(home.Folder, "out");
            Assert.Equal(Path.Combine(target, "sub", "f.xml"), Norm(GetFileNameInFolder("sub\\f.xml", target, FileExistsAction.None)));
            Assert.True(Directory.Exists(Path.Combine(target, "sub")));
            File.WriteAllText(Path.Combine(target, "sub", "f.xml"), "x");
            Assert.Equal(Path.Combine(target, "sub", "f1.xml"), Norm(GetFileNameInFolder("sub\\f.xml", target, FileExistsAction.AddIndex)));
            // GetFolderNameInFolder returns and creates the folder itself, not just its parent.
            Assert.Equal(Path.Combine(target, "a", "b"), Norm(GetFolderNameInFolder("a\\b", target, FileExistsAction.None)));
            Assert.True(Directory.Exists(Path.Combine(target, "a", "b")));
            // The tools folder is roaming\MelneVan, with no Common or sub-product level.
            Assert.Equal(Path.Combine(roaming, "MelneVan", "t.xml"), Norm(GetFileNameInToolsFolder("t.xml", FileExistsAction.None)));

            // Both checks succeed on a writable folder and leave no test_Permissions.txt behind.
            Assert.True(CheckWritePermissionsInApplicationDataFolder());
            Assert.True(CheckWritePermissionsInApplicationDataFolder(target));
            Assert.False(File.Exists(Path.Combine(target, "test_Permissions.txt")));
        }

        [Fact]
        public void Xml_SavedObjectLoadsBack()
        {
            // Saved and loaded with the same relative name, so both calls resolve to the same
            // settings\sample.xml.
            ApplicationData.SerializeXml(new Sample { Name = "wall", Count = 3 }, "settings\\sample.xml");

            var loaded = (Sample)ApplicationData.DeserializeXml(typeof(Sample), "settings\\sample.xml");

            Assert.Equal(("wall", 3), (loaded.Name, loaded.Count));
        }

        [Fact]
        public void Xml_BrokenFilePreservedDatesRenameCopyAndDelete()
        {
            // The truncated XML makes plain loading throw InvalidOperationException. Passing true
            // instead returns null.
            File.WriteAllText(Norm(GetFilePath("broken.xml")), "<Sample><Name>");
            Assert.Throws<InvalidOperationException>(() => ApplicationData.DeserializeXml(typeof(Sample), "broken.xml"));
            Assert.Null(ApplicationData.DeserializeXml(typeof(Sample), "broken.xml", true));

            string kept = Norm(GetFilePath("kept.xml"));
            SerializeXmlWithPath(new Sample { Name = "old" }, kept);
            // Fixed timestamps make any change from the rewrite visible. The new content must be
            // present while both dates stay the same.
            File.SetCreationTime(kept, new DateTime(2020, 1, 2, 3, 4, 5));
            File.SetLastWriteTime(kept, new DateTime(2021, 6, 7, 8, 9, 10));
            var dates = (File.GetCreationTime(kept), File.GetLastWriteTime(kept));
            SerializeXmlWithPreservedDates(new Sample { Name = "new" }, kept);
            Assert.Equal("new", ((Sample)DeserializeXmlFromPath(typeof(Sample), kept)).Name);
            Assert.Equal(dates, (File.GetCreationTime(kept), File.GetLastWriteTime(kept)));
            // Loading the file as an unrelated type with true returns null instead of throwing.
            Assert.Null(DeserializeXmlFromPath(typeof(Licensing.DistributorConfiguration), kept, true));

            // RenameFile works on names relative to the folder GetFilePath resolves.
            RenameFile("kept.xml", "renamed.xml");
            Assert.False(File.Exists(kept));
            string renamed = Norm(GetFilePath("renamed.xml"));
            // A copy returns the destination path. Copying the renamed-away source returns "".
            Assert.Equal(Norm(GetFilePath("copy.xml")), Norm(CopyFile2IsolatedStorage(renamed, "copy.xml")));
            Assert.Equal("", CopyFile2IsolatedStorage(kept, "copy.xml"));
            ApplicationData.DeleteFile("renamed.xml");
            Assert.False(File.Exists(renamed));
        }

        [Fact]
        public void LibraryPaths_SetAddsThePrefixedEntry()
        {
            var application = new UIControlledApplication();

            // The entry is stored under the name with the "T4B " prefix, mapped to the given path.
            ApplicationData.SetLibraryPaths(application, "Framing", "lib\\framing");

            Assert.Equal("lib\\framing", application.ControlledApplication.GetLibraryPaths()["T4B Framing"]);
        }

        [Fact]
        public void LibraryPaths_ReplaceDropsOldEntriesAndRemove()
        {
            var application = new UIControlledApplication();
            // These are preloaded as the bare, "T4R" and "T4B" entries for Framing, plus an
            // unrelated one. Setting Framing drops all three Framing entries and adds only the new
            // "T4B" one.
            application.ControlledApplication.SetLibraryPaths(new Dictionary<string, string>
                { { "Framing", "a" }, { "T4R Framing", "b" }, { "T4B Framing", "c" }, { "Other", "d" } });

            ApplicationData.SetLibraryPaths(application, "Framing", "e");
            Assert.Equal(new Dictionary<string, string> { { "Other", "d" }, { "T4B Framing", "e" } }, application.ControlledApplication.GetLibraryPaths());

            // Removing an unknown name changes nothing. Removing "Framing" drops its "T4B" entry
            // and keeps "Other".
            RemoveFromLibraryPath(application, "Missing");
            Assert.Equal(2, application.ControlledApplication.GetLibraryPaths().Count);
            RemoveFromLibraryPath(application, "Framing");
            Assert.Equal(new[] { "Other" }, application.ControlledApplication.GetLibraryPaths().Keys);
        }

        [Fact]
        public void EnvironmentVariables_HoldAVariableSetInTheProcess()
        {
            // The variable is set only in this process. Setting it to null in finally removes it
            // again.
            Environment.SetEnvironmentVariable("MELNEVAN_TEST", "42");
            try
            {
                Assert.Equal("42", EnviromentVariables.GetEnvironmentVariables()["MELNEVAN_TEST"]);
            }
            finally
            {
                Environment.SetEnvironmentVariable("MELNEVAN_TEST", null);
            }
        }
    }
}
