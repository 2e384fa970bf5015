/*
 * Sets up the L-connection tab for inner corner inner sheathing. Its tag is shared with the other
 * connection tabs that have a secondary part, and its caption is looked up by code without a
 * default. The images come from the L inner corner inner folder, and there is a settable
 * IsModification flag.
 */
using MelneVan.Revit.FramingExtensions4D.Classes.PartConfiguration;

namespace MelneVan.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = "pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab2";

            SetDefaultImages();
        }

        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
