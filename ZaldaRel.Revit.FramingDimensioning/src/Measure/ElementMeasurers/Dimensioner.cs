/*
 * Wraps the document's creation API so each dimension gets the DimensionType held here at call
 * time; ElementMeasurerGeneric makes one for its UI document's document.
 */
using Autodesk.Revit.DB;

namespace ZaldaRel.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Creates dimensions of its DimensionType in one document.
    /// </summary>
    public class Dimensioner
    {
        private readonly Document _document;

        public Dimensioner(Document document)
        {
            _document = document;
        }

        /// <summary>
        /// Null until set, and then passed on as null.
        /// </summary>
        public DimensionType DimensionType { get; set; }

        public Dimension CreateDimension(View view, Line line, ReferenceArray references)
        {
            return _document.Create.NewDimension(view, line, references, DimensionType);
        }
    }
}
