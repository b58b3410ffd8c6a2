/*
 * Builds the code-to-name dictionary that the cut-name provider looks up. Each naming's code
 * becomes one key per slash-separated id, and each key's name is chosen by the requested naming
 * type.
 */
using SelreVik.CncUtilsLib.Model;
using System.Collections.Generic;
using System.Windows.Documents;
using SelreVik.CncWood.ExporterConfiguration.CutsNaming;


namespace SelreVik.CncWood.Service.CncDataFormat.Implementations.Btl.CutNamings
{
    public static class CutTypeNamingExtensionsBtl
    {
        public static Dictionary<string, string> ToCutTypeNamingDictionary(this List<CutTypeNaming> namings, CutTypeNamingType namingType)
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            try
            {
                foreach (var cutTypeNaming in namings)
                {
                    // Code is expected as ids-suffix; "12/13-2" maps both "12-2" and "13-2" to one
                    // name. A code without its suffix names no cut and is skipped.
                    string[] codeParts = cutTypeNaming.Code?.Split('-');
                    if (codeParts == null || codeParts.Length < 2) continue;
                    string[] specificHomMacIds = codeParts[0].Split('/');
                    foreach (var specificHomMacId in specificHomMacIds)
                    {
                        // Only the first suffix part is kept, so a code "12-2-5" gives the key
                        // "12-2" and the "-5" is dropped.
                        string adaptedCode = specificHomMacId + "-" + codeParts[1];
                        // When two namings expand to the same key, the earlier one in the list
                        // wins and later ones are ignored, so list order decides the name.
                        if (!ret.ContainsKey(adaptedCode))
                        {
                            // DefaultName is the fallback: DDX or Custom replaces it only with a
                            // non-blank name of its own, and any other naming type keeps it.
                            var name = cutTypeNaming.DefaultName;
                            switch (namingType)
                            {
                                case CutTypeNamingType.DDX:
                                    if (!string.IsNullOrWhiteSpace(cutTypeNaming.DdxName))
                                    {
                                        name = cutTypeNaming.DdxName;
                                    }

                                    break;
                                case CutTypeNamingType.Custom:
                                    if (!string.IsNullOrWhiteSpace(cutTypeNaming.CustomName))
                                    {
                                        name = cutTypeNaming.CustomName;
                                    }

                                    break;
                            }



                            ret.Add(adaptedCode, name);
                        }
                    }

                }
            }
            catch { };

            // A null list or any exception part way through is swallowed, and the keys added so
            // far are returned.
            return ret;
        }
    }
}
