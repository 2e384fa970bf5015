/*
 * Maps a framing element's role to the fixed English caption a settings tab shows; the
 * configuration kind, the structural material and the tab tag only pick variants for bottom plates
 * and noggings.
 */
using Autodesk.Revit.DB.Structure;
using MelneVan.Revit.FramingExtensions4D.Classes.DataClasses;

namespace MelneVan.Revit.FramingExtensions4D.Classes.Utils
{
    public static class StudTypeUtilities
    {
        /// <summary>
        /// Caption of a stud type for a settings tab. Steel noggings are bridging and batten
        /// noggings are battens; the bottom plate tabs name their cut variant. INVALID gives "".
        /// </summary>
        public static string GetEnumName(StudType st, ConfigurationType ct, StructuralMaterialType mt, string tabTag)
        {
            switch (st)
            {
                // Captions are plain English literals here and are not looked up through the
                // localization helper.
                case StudType.TopStud:
                    return "Top Plate";
                case StudType.BottomStud:
                    // Only these two exact tags pick a variant; any other tag, null included,
                    // falls to the plain caption.
                    switch (tabTag)
                    {
                        case "Bottom_Plate_Cut":
                            return "Bottom Plate Cut";
                        case "Bottom_Plate__Not_Cut":
                            return "Bottom Plate Not Cut";
                        default:
                            return "Bottom Plate";
                    }
                case StudType.VerticalStud:
                    return "Vertical Stud";
                case StudType.NoggingStud:
                    // Material is tested before configuration, so a steel nogging in a batting
                    // configuration still reads Bridging.
                    if (mt == StructuralMaterialType.Steel)
                        return "Bridging";
                    return ct == ConfigurationType.Batting ? "Batten" : "Nogging";
                case StudType.WallEndFEnd:
                    return "Wall End";
                case StudType.KingStud:
                    return "King Studs";
                case StudType.TrimmerStud:
                    return "Trimmer Studs";
                case StudType.TopTrimmerStud:
                    return "Top Trimmer Studs";
                case StudType.BottomTrimmerStud:
                    return "Bottom Trimmer Studs";
                case StudType.HeaderStud:
                    return "Header";
                case StudType.TopSupportHeaderStud:
                    return "Top Support Header";
                case StudType.SillStud:
                    return "Sill";
                case StudType.TopCrippleStud:
                    return "Top Cripple Studs";
                case StudType.BottomCripleStud:
                    return "Bottom Cripple Studs";
                // INVALID lands here, as does any integer cast to StudType that names no member.
                default:
                    return "";
            }
        }
    }
}
