/*
 * Pairs a Revit family symbol with a power and a length, and renders all three as one
 * semicolon-separated string keyed by the symbol's element id.
 */
using Autodesk.Revit.DB;

namespace SelreVik.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;

        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }
        public override string ToString()
        {
            // Reads symbol.Id directly, so a null symbol throws here.
            return "symbolId=" + symbol.Id.ToString() + ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
        }
    }
}
