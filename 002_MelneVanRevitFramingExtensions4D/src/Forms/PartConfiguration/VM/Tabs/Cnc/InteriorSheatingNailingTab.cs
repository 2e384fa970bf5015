/*
 * Builds the interior sheathing nailing tab. The caller passes the localization codes and default
 * texts for the tab caption and the group box caption, and the constructor fixes the tag and the
 * CNC nailing image before it calls SetDefaultImages.
 */
using MelneVan.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using MelneVan.Revit.FramingExtensions4D.Classes.PartConfiguration;

namespace MelneVan.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public InteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            // The tag is the only constructor value that differs from ExteriorSheatingNailingTab,
            // because both tabs use the same nailing image.
            TAG = "InteriorSheatingNailingTab";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = Classes.Utils.FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = "pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            
            SetDefaultImages();
        }
        
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
