/*
 * Creates a plain tree tab whose caption and tag both come straight from the caller. It sets
 * nothing else, so it configures no images or group box caption.
 */
using System.Windows;
using MelneVan.CommonControls.UI.TreeConfiguration.Classes;
using MelneVan.Revit.FramingExtensions4D;
using MelneVan.Revit.FramingExtensions4D.Classes.PartConfiguration;

namespace MelneVan.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
