using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Collections.Generic;
using ZaldaRel.Common.ValueProviders.Interfaces;
using ZaldaRel.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace ZaldaRel.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Dimensions a framing element along its location line, between its left and right references.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        private readonly UIDocument _uiDoc;
        private readonly IValueProvider<View> _viewProvider;

        public ElementMeasurerGeneric(UIDocument uiDoc) : this(uiDoc, null)
        {
        }

        public ElementMeasurerGeneric(UIDocument uiDoc, IValueProvider<View> viewProvider)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        public Dimensioner Dimensioner { get; }

        /// <summary>
        /// Draws in view, else in the provider's view, else in the active view. Only a family instance
        /// located by a line is measured; any other element gets an empty list.
        /// </summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            var dimensions = new List<Dimension>();
            if (element is FamilyInstance instance && instance.Location is LocationCurve { Curve: Line line })
            {
                var references = new ReferenceArray();
                references.Append(instance.GetReferences(FamilyInstanceReferenceType.Left)[0]);
                references.Append(instance.GetReferences(FamilyInstanceReferenceType.Right)[0]);
                var targetView = view ?? _viewProvider?.Provide() ?? _uiDoc.ActiveView;
                dimensions.Add(Dimensioner.CreateDimension(targetView, line, references));
            }

            return dimensions;
        }
    }
}
