using MelneVan.Revit.FramingExtensions4D.Forms.RP;

namespace MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// Settings tab of one nogging block.
    /// </summary>
    public class NoggingBlockVm : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }

        public string GroupName { get; set; }

        public StudType StudsType { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// Zero-based position of the block.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Caption suffix: nothing for the first block, then " 2", " 3", ...
        /// </summary>
        public string GetIndexString()
        {
            return Index <= 0 ? "" : " " + (Index + 1);
        }
    }
}
