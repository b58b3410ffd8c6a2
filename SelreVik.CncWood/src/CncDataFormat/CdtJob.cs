/*
 * Pairs a job's file name with its analyzed frames, a list that starts empty rather than null.
 */
using System.Collections.Generic;

namespace SelreVik.CncWood.Service.CncDataFormat;

public class CdtJob
{
    public string FileName { get; set; }

    public List<LayeredHostM> AnalyzedFrames { get; set; } = [];
}
