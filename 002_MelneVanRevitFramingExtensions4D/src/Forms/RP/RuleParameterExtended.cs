namespace MelneVan.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// One rule parameter of a settings tab.
    /// </summary>
    public class RuleParameterExtended
    {
        /// <summary>
        /// The parameter's value; a double-tab opening keeps its nested providers here.
        /// </summary>
        public object ValueObject { get; set; }
    }
}
