using MelneVan.Revit.FramingExtensions4D.Forms.RP;
using MelneVan.Wpf.Extensions.ObservableCollections;

namespace MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>
    /// Base of the opening tabs shown as two tabs; some rule parameters hold further providers
    /// (an ObservableCollectionEx of IRuleParameterExtendedProvider) as their value.
    /// </summary>
    public abstract class DoubleTabOpeningRuleParameterProviderBase : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }

        public string GroupName { get; set; }

        public StudType StudsType { get; set; }

        public string DisplayName { get; set; }

        public ObservableCollectionEx<RuleParameterExtended> RuleParameters { get; set; } = new ObservableCollectionEx<RuleParameterExtended>();
    }
}
