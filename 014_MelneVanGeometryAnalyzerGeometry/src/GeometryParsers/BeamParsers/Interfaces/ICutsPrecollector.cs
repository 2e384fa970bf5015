using MelneVan.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace MelneVan.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    /// <summary>
    /// Collects the constructive cuts of a part from its parameters and joins.
    /// </summary>
    public interface ICutsPrecollector
    {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }
}
