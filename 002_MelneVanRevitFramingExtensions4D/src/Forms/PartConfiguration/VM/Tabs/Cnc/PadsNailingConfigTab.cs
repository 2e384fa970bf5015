/*
 * Sets up the pads nailing tab with a fixed tag and a localized caption whose default is "Pads".
 * It names the pads nailing image in the CNC folder, and it calls SetDefaultImages after the base
 * path and image name have both been assigned.
 */
using MelneVan.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using MelneVan.Revit.FramingExtensions4D.Classes.PartConfiguration;

namespace MelneVan.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class PadsNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public PadsNailingConfigTab()
        {
            TAG = "PadsNailingConfigTab";
            BaseImagePath = "pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionPadsConfigTab", "Pads");
            BaseImageName = "PadsNailing_Tab";

            SetDefaultImages();
        }
        
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
