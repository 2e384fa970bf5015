/*
 * Sets up the free end connection tab for sheathing. It takes its caption from Ac.Mui.Localization
 * by code alone and points the images at the free end outer folder. The constructor calls
 * SetDefaultImages only after the path and image name are assigned.
 */
using MelneVan.Revit.FramingExtensions4D.Classes.PartConfiguration;

namespace MelneVan.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
            BaseImagePath = "pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer\\";
            BaseImageName = "EndConnectionTree_Tab4";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
