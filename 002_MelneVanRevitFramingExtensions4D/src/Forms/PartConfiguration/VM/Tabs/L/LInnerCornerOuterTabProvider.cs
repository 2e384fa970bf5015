/*
 * Sets up the L-connection tab for inner corner outer sheathing. It keeps the shared connection
 * tag with a secondary part and looks up its caption by code only. It selects the fourth L
 * connection image from its own folder before calling SetDefaultImages, and it exposes a settable
 * IsModification flag.
 */
using MelneVan.Revit.FramingExtensions4D.Classes.PartConfiguration;

namespace MelneVan.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerOuterTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = "pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";

            SetDefaultImages();
        }
        
        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
