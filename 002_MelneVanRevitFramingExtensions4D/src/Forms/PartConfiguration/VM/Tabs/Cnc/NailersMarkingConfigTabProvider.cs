/*
 * Sets up the nailers marking tab. Its tag is a fixed string and its localized caption falls back
 * to the default text "Position Marking". The base path points at the CNC image folder and the
 * image name at the nailers marking image, and SetDefaultImages runs after both are set.
 */
using MelneVan.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using MelneVan.Revit.FramingExtensions4D.Classes.PartConfiguration;

namespace MelneVan.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public NailersMarkingConfigTabProvider()
        {
            TAG = "NailersMarkingConfigTab";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
            BaseImagePath = "pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "NailersMarking_Tab";
            
            SetDefaultImages();
        }
        
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
