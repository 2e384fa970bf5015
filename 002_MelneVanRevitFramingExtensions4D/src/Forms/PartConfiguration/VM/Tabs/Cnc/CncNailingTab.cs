/*
 * Defines the CNC nailing tab. The constructor sets a fixed tag and uses one localized caption for
 * both the tab and its group box. It points the base image path and name at the CNC nailing image,
 * then calls SetDefaultImages after those are assigned.
 */
using MelneVan.Revit.FramingExtensions4D.Classes.PartConfiguration;

namespace MelneVan.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        {
            TAG = "CncNailingTab";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            GroupBoxDisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            BaseImagePath = "pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            
            SetDefaultImages();
        }
    }
}
