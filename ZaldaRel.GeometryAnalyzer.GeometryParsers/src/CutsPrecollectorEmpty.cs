/*
 * Satisfies ICutsPrecollector without analysing anything; the element and faces are ignored, and
 * the Cuts list is returned instead.
 */
using ZaldaRel.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using ZaldaRel.GeometryAnalyzer.Models;

namespace ZaldaRel.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = [];
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // Returns the Cuts instance itself, so changes a caller makes to the result also change
        // Cuts.
        return Cuts;
    }
}
