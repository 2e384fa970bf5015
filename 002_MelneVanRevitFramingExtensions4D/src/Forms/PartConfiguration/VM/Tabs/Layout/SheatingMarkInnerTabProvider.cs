/*
 * Sets up the inner sheathing mark tab. Its tag is shared with the outer mark tab, and its caption
 * code has an empty default text. It reuses the first sheathing layout image rather than a
 * separate mark image, and it calls SetDefaultImages after that.
 */
using MelneVan.Revit.FramingExtensions4D.Classes.PartConfiguration;

namespace MelneVan.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingMarkInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingMarkInnerTabProvider()
        {
            TAG = "SheatingMarkTab";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            BaseImagePath = "pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
