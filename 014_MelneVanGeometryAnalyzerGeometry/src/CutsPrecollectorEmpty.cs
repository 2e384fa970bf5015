using MelneVan.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using MelneVan.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace MelneVan.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    /// <summary>
    /// Ignores the part and its faces; the result is only what was assigned to Cuts, empty unless
    /// set.
    /// </summary>
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

        /// <summary>
        /// Результат сбора конструктивных резов из параметров обрабатываемой детали и всех её стыков
        /// </summary>
        /// <param name="parsedElement">Обрабатываемая деталь</param>
        /// <param name="allFacesCur">Текущие грани всех деталей</param>
        /// <returns>Конструктивные резы</returns>
        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // The same list instance is returned on every call, so a caller that adds to or clears
            // the result changes what later calls return.
            return Cuts;
        }
    }
}
