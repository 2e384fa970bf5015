/*
 * Sets up a tab with the same tag, caption code, default text and mark image as
 * ElementIdNameConfigTab. It differs only in that RefreshTabImages takes an AdvancedConfigVM
 * instead of sheathing configuration settings, and the constructor finishes with SetDefaultImages.
 */
using MelneVan.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using MelneVan.Revit.FramingExtensions4D.Classes.PartConfiguration;

namespace MelneVan.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            
            SetDefaultImages();
        }
        
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
