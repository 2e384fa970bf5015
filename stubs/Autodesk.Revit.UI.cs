// Stand-in for the CAD program's API (Autodesk.Revit.UI and the controlled application of
// Autodesk.Revit.ApplicationServices): the start interface of an add-in and the application it is
// given, which keeps the component library paths. Not the add-in's code.
using System.Collections.Generic;
using Autodesk.Revit.ApplicationServices;

namespace Autodesk.Revit.UI
{
    public enum Result
    {
        Failed = -1,
        Succeeded = 0,
        Cancelled = 1
    }

    /// <summary>
    /// An add-in's start class: the CAD program calls OnStartup when it loads the add-in and
    /// OnShutdown when it closes.
    /// </summary>
    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);

        Result OnShutdown(UIControlledApplication application);
    }

    public class UIControlledApplication
    {
        public ControlledApplication ControlledApplication { get; } = new ControlledApplication();
    }
}

namespace Autodesk.Revit.ApplicationServices
{
    public class ControlledApplication
    {
        private Dictionary<string, string> libraryPaths = new Dictionary<string, string>();

        /// <summary>
        /// A copy of the library paths by display name; changes take effect through SetLibraryPaths.
        /// </summary>
        public IDictionary<string, string> GetLibraryPaths()
        {
            return new Dictionary<string, string>(libraryPaths);
        }

        public void SetLibraryPaths(IDictionary<string, string> paths)
        {
            libraryPaths = new Dictionary<string, string>(paths);
        }
    }
}
