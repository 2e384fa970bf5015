/*
 * Holds one ridge block, pairing a custom connection with the settings that apply to it.
 */
using MelneVan.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Autodesk.Revit.DB;

namespace MelneVan.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeBlock
    {
        public RidgeBlockSettings BlockSettings { get; set; } = new RidgeBlockSettings();

        public RidgeBlock()
        {

        }


        /// <summary>
        /// Stays null until a caller assigns it, because the constructor sets nothing.
        /// </summary>
        public CustomConnectionBase Block { get; set; }
        

    }
}
