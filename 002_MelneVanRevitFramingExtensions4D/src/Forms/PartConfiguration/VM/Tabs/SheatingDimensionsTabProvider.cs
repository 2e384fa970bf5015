/*
 * Sets up the sheathing dimensions tab, whose tag is the same string as its base image name. The
 * caption is looked up by code through Ac.Mui.Localization with no default text. SetDefaultImages
 * runs after the dimensions image folder and name are assigned.
 */
using MelneVan.Revit.FramingExtensions4D.Classes.PartConfiguration;

namespace MelneVan.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingDimensionsTabProvider()
        {
            TAG = "SheathingDimensionsTree_Tab1";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionSheatingDimensions");

            BaseImagePath = "pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
            BaseImageName = "SheathingDimensionsTree_Tab1";
            
            SetDefaultImages();
        }
        
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
