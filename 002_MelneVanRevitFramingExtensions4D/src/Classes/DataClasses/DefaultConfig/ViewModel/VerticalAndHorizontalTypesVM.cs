/*
 * Holds framing type settings as two matching groups, one for vertical and one for horizontal
 * elements, each made of the same five RuleParameterExtended values.
 */
using MelneVan.Revit.FramingExtensions4D.Forms.RP;

namespace MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        public TypeSettingsVM VerticalElementsSettings { get; set; }

        public TypeSettingsVM HorizontalElementsSettings { get; set; }

		public VerticalAndHorizontalTypesVM() { }
    }

	public class TypeSettingsVM
	{

		public RuleParameterExtended SelectedType { get; set; }

		public RuleParameterExtended Width { get; set; }

		public RuleParameterExtended Depth { get; set; }

		public RuleParameterExtended DepthByLayer { get; set; }

		public RuleParameterExtended UseForAll { get; set; }

		/// <summary>
		/// The empty constructor sets no property, so each value keeps its default until it is
		/// assigned.
		/// </summary>
		public TypeSettingsVM() { }
    }

   
}
