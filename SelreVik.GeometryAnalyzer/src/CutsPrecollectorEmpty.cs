/*
 * Implements the cut precollector by returning a settable list, empty by default, without
 * examining the parsed element or its faces.
 */
using System.Collections.Generic;
using SelreVik.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using SelreVik.GeometryAnalyzer.Models;

namespace SelreVik.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

        /// <summary>
        /// Returns the same Cuts list instance, so changes callers make to it persist.
        /// </summary>
        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur) =>
            this.Cuts;
    }
}
