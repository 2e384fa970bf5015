/*
 * Measures one Revit element by creating a fresh ElementMeasurerGeneric on each call, setting its
 * dimension type from the rule, and returning the dimensions it makes. When a view was supplied,
 * the measurer gets it through a value provider; otherwise it is built from the UI document alone.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using MelneVan.ElementExtentions;
using MelneVan.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using MelneVan.Revit.FramingDimensioning.DataAccess.Repositories;

namespace MelneVan.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        private DocumentContainer _docH;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        private View _view;

        /// <param name="view">Can be null if not required. default - ActiveView</param>
        public SingleElementMeasurerGeneric(DocumentContainer docH, ElementMeasureRule rule,
            DimensionTypesRepository dimensionTypeProvider,
            View view)
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }

        public IEnumerable<Dimension> Measure(Element item)
        {
            // Stays null when item is null, so callers get null rather than an empty sequence.
            IList<Dimension> retVal = null;

            if (item != null)
            {
                ElementMeasurerGeneric m = null;

                if (_view != null)
                {
                    m = new ElementMeasurerGeneric(_docH.UiDoc, new Common.ValueProviders.Implementations.QuickProvider<View>(_view));
                }
                else
                {
                    m = new ElementMeasurerGeneric(_docH.UiDoc);
                }

                // Set before MeasureElement so the new dimensions use the type the repository
                // returns for the rule's dimension type Id.
                m.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);

                // The stored view, possibly null, is also passed here alongside the rule.
                retVal = m.MeasureElement(item, _measurementRule, _view);
            }

            return retVal;
        }
    }
}
