using MelneVan.Revit.FramingExtensions4D.Forms.RP;
using MelneVan.Wpf.Extensions.ObservableCollections;

namespace MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    /// <summary>
    /// A tab of the settings tree: caption, icon, visibility and the rule-parameter tabs it holds.
    /// </summary>
    public class NameIRuleParameterProviderExtended
    {
        public string TAG { get; set; }

        /// <summary>
        /// Caption shown in the tree.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Pack URI of the tree icon.
        /// </summary>
        public string ImageResourceName { get; set; }

        public bool IsVisible { get; set; } = true;

        public ObservableCollectionEx<IRuleParameterExtendedProvider> RuleParamProvider { get; set; }
    }
}
