namespace MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations
{
    /// <summary>
    /// How the cripple studs above an opening are laid out.
    /// </summary>
    public class TopCrippleSettings
    {
        /// <summary>
        /// Distance between neighbouring cripple studs.
        /// </summary>
        public double Spacing { get; set; }

        /// <summary>
        /// True to place the cripple studs on the wall's stud layout instead of from the opening's edge.
        /// </summary>
        public bool AlignToStudLayout { get; set; }
    }
}
