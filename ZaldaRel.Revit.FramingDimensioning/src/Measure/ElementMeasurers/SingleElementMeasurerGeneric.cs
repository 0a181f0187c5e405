/*
 * Dimensions one element according to a single measurement rule. Each call builds a fresh generic
 * measurer, gives its dimensioner the rule's dimension type, and returns the dimensions that
 * measurer creates.
 */
using ZaldaRel.ElementExtentions;
using ZaldaRel.Common.ValueProviders.Interfaces;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using ZaldaRel.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using ZaldaRel.Revit.FramingDimensioning.DataAccess.Repositories;
using ZaldaRel.Common.ValueProviders.Implementations;

namespace ZaldaRel.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        DocumentContainer _documentContainer;
        ElementMeasureRule _measurementRule;
        DimensionTypesRepository _dimensionTypeProvider;
        View _view;
        /// <summary>
        /// The view may be null; Measure then builds its measurer without a view provider.
        /// </summary>
        public SingleElementMeasurerGeneric(DocumentContainer documentContainer, ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider, View view)
        {
            _documentContainer = documentContainer;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }


        public IEnumerable<Dimension> Measure(Element item)
        {
            // This stays null when the item is null, so callers get null rather than an empty
            // sequence.
            IList<Dimension> dimensions = null;
            if (item != null)
            {
                ElementMeasurerGeneric elementMeasurer = null;
                
                // A view is wrapped in a QuickProvider only when one was given.
                if (_view != null)
                {
                    elementMeasurer = new ElementMeasurerGeneric(_documentContainer.UiDoc, new QuickProvider<View>(_view));
                }
                else
                {
                    elementMeasurer = new ElementMeasurerGeneric(_documentContainer.UiDoc);
                }
                // This is set before MeasureElement runs, so the dimensions it creates use the
                // type that the repository resolves from the rule's dimension type id.
                elementMeasurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);



                // The view is passed here too, even when it is null.
                dimensions = elementMeasurer.MeasureElement(item, _measurementRule, _view);
            }

            return dimensions;

        }
    }
}
