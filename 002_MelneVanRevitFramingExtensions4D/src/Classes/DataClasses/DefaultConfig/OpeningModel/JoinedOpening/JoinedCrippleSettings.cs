/*
 * Top cripple settings extended with a start offset and a flag for placing top cripples by a
 * virtual header, buildable from existing settings.
 */
using MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using MelneVan.Utilities;

namespace MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening
{
    public class JoinedCrippleSettings : TopCrippleSettings
    {
        public double StartOffset { get; set; }
        public bool TopCripplesPlacingByVirtualHeader { get; set; }

        public JoinedCrippleSettings() { }
        public JoinedCrippleSettings(TopCrippleSettings settings)
        {
            // Fills the inherited members from the passed settings through the reflection helper.
            ReflectionUtils.CopyBaseClassValuesToDerivedClass(settings, this);
        }
    }
}
