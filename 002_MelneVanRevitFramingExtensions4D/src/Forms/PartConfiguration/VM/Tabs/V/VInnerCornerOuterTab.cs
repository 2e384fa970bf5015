/*
 * Sets up the V-connection tab for inner corner outer sheathing. It uses the shared connection tag
 * with a secondary part and looks up its caption by code. It reuses the fourth L connection image
 * name from the V folder and exposes a settable IsModification flag.
 */
using MelneVan.Revit.FramingExtensions4D.Classes.PartConfiguration;

namespace MelneVan.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VInnerCornerOuterTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = "pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";

            SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
