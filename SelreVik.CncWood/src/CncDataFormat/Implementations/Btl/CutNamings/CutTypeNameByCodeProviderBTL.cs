/*
 * Looks up a display name for a cut code in a dictionary built once from the namings list. It
 * falls back to "Cut" for unknown codes or any lookup failure.
 */
using SelreVik.CncWood.ExporterConfiguration.CutsNaming;
using SelreVik.Common.ValueProviders.Interfaces;
using System.Collections.Generic;

namespace SelreVik.CncWood.Service.CncDataFormat.Implementations.Btl.CutNamings
{
    public class CutTypeNameByCodeProviderBTL : ICutTypeNameByCodeProvider
    {
        private Dictionary<string, string> _cutTypeNamesDic;

        public CutTypeNameByCodeProviderBTL(List<CutTypeNaming> namings, CutTypeNamingType namingType)
        {
            this._cutTypeNamesDic = namings != null ? namings.ToCutTypeNamingDictionary(namingType) : null;
        }


        public string Provide(string code)
        {
            try
            {
                // A null dictionary (from null namings) or a null code makes the lookup throw. The
                // catch turns both into the "Cut" fallback returned below.
                return this._cutTypeNamesDic.ContainsKey(code) ? this._cutTypeNamesDic[code] : "Cut";
            }
            catch {};

            return "Cut";
        }
    }
}
