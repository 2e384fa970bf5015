/*
 * Sets up the V-connection tab for outer corner inner sheathing. It uses the shared connection tag
 * with a secondary part and looks up its caption by code. It reuses the first L connection image
 * name from the V folder and exposes a settable IsModification flag.
 */
using MelneVan.Revit.FramingExtensions4D.Classes.PartConfiguration;

namespace MelneVan.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public VOuterCornerInnerTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath = "pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab1";

            SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
