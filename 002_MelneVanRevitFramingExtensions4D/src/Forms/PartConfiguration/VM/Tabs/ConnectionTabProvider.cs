/*
 * Sets up the T-connection inner sheathing tab with a tag and a caption looked up by code through
 * Ac.Mui.Localization, with no default text passed. It points at the T connection image, calls
 * SetDefaultImages, and exposes a settable IsModification flag that the class itself never reads.
 */
using MelneVan.Revit.FramingExtensions4D.Classes.PartConfiguration;

namespace MelneVan.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public ConnectionTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionTConnectionInnerSheating");
            BaseImagePath = "pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";
            
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
        
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
