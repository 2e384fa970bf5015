using Autodesk.Revit.UI;
using MelneVan.Licensing;
using MelneVan.Utilities.AppDomainUtils;

namespace MelneVan.Revit.FramingExtensions4D
{
    /// <summary>
    /// The add-in's start: the CAD program calls OnStartup when it loads the add-in. It sets the
    /// session up and, only with a valid licence, registers the component library path.
    /// </summary>
    public class App : IExternalApplication
    {
        public const string ProductFolder = "MelneVan";
        public const string SubProductFolder = "FramingExtensions4D";

        public Result OnStartup(UIControlledApplication application)
        {
            ConfigAppDomain.InitAppDomain(ConfigAppDomain.GetDesiredLanguage(), ProductFolder, SubProductFolder, "");

            LicencingValidation.StartIfValid(
                () => ApplicationData.SetLibraryPaths(application, SubProductFolder, ApplicationData.GetFolderInApplicationDataAndToolFolder("Library")),
                CheckLicence);

            return Result.Succeeded;
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            return Result.Succeeded;
        }

        /// <summary>
        /// The check the licence server runs for this add-in. The server's own answer decides, so
        /// there is nothing more to do here.
        /// </summary>
        private static void CheckLicence()
        {
        }
    }
}
