using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using MelneVan.Common.ValueProviders.Implementations;
using MelneVan.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace MelneVan.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Dimensions elements of the user's document through its dimensioner.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        private UIDocument _uiDoc;
        private QuickProvider<View> _viewProvider;

        /// <summary>
        /// Dimensions in the view given to MeasureElement, or else the active view.
        /// </summary>
        public ElementMeasurerGeneric(UIDocument uiDoc)
            : this(uiDoc, null)
        {
        }

        /// <summary>
        /// Dimensions in the view given to MeasureElement, or else the provider's view, or else the
        /// active view.
        /// </summary>
        public ElementMeasurerGeneric(UIDocument uiDoc, QuickProvider<View> viewProvider)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        public Dimensioner Dimensioner { get; }

        /// <summary>
        /// Dimensions the element's location line end to end with the dimensioner's type.
        /// </summary>
        public IList<Dimension> MeasureElement(Element item, ElementMeasureRule rule, View view)
        {
            View targetView = view ?? _viewProvider?.GetValue() ?? _uiDoc.ActiveView;
            return Dimensioner.DimensionEndToEnd(item, targetView);
        }
    }
}
