/*
 * Carries a settable DimensionType, handed to measurers with the rule.
 */
using Autodesk.Revit.DB;

namespace ZaldaRel.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class ElementMeasureRule
    {
        public DimensionType DimensionType { get; set; }
    }
}
