/*
 * Defines the sheathing nesting tab on TreeViewTabProviderBase instead of the image-switching
 * base, so it configures no image path or name. The tag is fixed, and the tab and group box
 * captions come from the localization codes and defaults the caller supplies.
 */
using MelneVan.CommonControls.UI.TreeConfiguration.Classes;
using MelneVan.Revit.FramingExtensions4D.Classes.PartConfiguration;

namespace MelneVan.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SheathingNestingConfigTab : TreeViewTabProviderBase
    {
        public SheathingNestingConfigTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "SheathingNestingTab";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = Classes.Utils.FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
        }
    }
}
