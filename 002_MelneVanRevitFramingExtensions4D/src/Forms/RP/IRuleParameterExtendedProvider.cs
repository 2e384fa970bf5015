using MelneVan.Revit.FramingExtensions4D.Classes.DataClasses;

namespace MelneVan.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A rule-parameter tab inside a settings tree tab.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; set; }

        /// <summary>
        /// Name of the group the tab belongs to; the caption when the stud type gives none.
        /// </summary>
        string GroupName { get; set; }

        StudType StudsType { get; set; }

        /// <summary>
        /// Caption of the tab.
        /// </summary>
        string DisplayName { get; set; }
    }
}
