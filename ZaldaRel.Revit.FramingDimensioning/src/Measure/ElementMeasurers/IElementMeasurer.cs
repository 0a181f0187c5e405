/*
 * Declares measuring one item of type T into a sequence of dimensions.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace ZaldaRel.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public interface IElementMeasurer<T>
    {
        IEnumerable<Dimension> Measure(T item);
    }
}
