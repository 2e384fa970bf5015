/*
 * Keeps a copy of a type's family name, type name, UID, width and depth, taken from a
 * CommonTypeInfoBase, a LayeredTypes.SerializedType or raw values. The IsEqaulTo overloads match
 * by names and UID only, ignoring Width and Depth.
 */
using Autodesk.Revit.DB;
using MelneVan.Revit.Extentions.Instances;
using MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations;

namespace MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        public string TypeName { get; set; }
        /// <summary>
        /// Get-only, so it is set only by a constructor and cannot change afterwards.
        /// </summary>
        public string TypeFamilyName { get; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }

        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }        
        
        public OriginalTypeInfoNotFoundInCurrentProject(LayeredTypes.SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        /// <summary>
        /// Family name comes before type name here, so callers must pass them in this order.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }

        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            // A null argument gives false instead of throwing, and the string comparisons are
            // case-sensitive.
            return commonTypeInfo != null &&
                   commonTypeInfo.TypeName == TypeName &&                 
                   commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                   commonTypeInfo.TypeUID == TypeUID;
        }
        
        public bool IsEqaulTo(LayeredTypes.SerializedType commonTypeInfo)
        {
            // The is null pattern skips any == operator that SerializedType may overload.
            return !(commonTypeInfo is null) &&
                   commonTypeInfo.TypeName == TypeName &&                 
                   commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                   commonTypeInfo.TypeUID == TypeUID;
        }        
    }          
}
