/*
 * Pairs a Revit family symbol with a power and length, and formats all three as one
 * semicolon-separated string.
 */
namespace ZaldaRel.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo(Autodesk.Revit.DB.FamilySymbol symbol, double Power, double Length)
    {
        public Autodesk.Revit.DB.FamilySymbol symbol = symbol;
        public double Power = Power;
        public double Length = Length;

        public override string ToString()
        {
            // Throws if symbol is null; the numbers use current-culture formatting, so decimal
            // separators vary by locale.
            return $"symbolId={symbol.Id.ToString()}" + $";Power={Power.ToString()}" + $";Length={Length.ToString()}";
        }
    }


}
