/*
 * Sets up the element identification tab with a fixed tag and a localized caption that has an
 * English default text. It assigns the CNC mark image path and name, and only then calls
 * SetDefaultImages, so the base class sees both values.
 */
using MelneVan.Revit.FramingExtensions4D.Classes.PartConfiguration;

namespace MelneVan.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            
            SetDefaultImages();
        }
        
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
