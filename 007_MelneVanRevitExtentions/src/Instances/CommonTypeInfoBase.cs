namespace MelneVan.Revit.Extentions.Instances
{
    /// <summary>
    /// Identity and size of an element type as the configuration refers to it.
    /// </summary>
    public class CommonTypeInfoBase
    {
        public string TypeName { get; set; }
        public string TypeFamilyName { get; set; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }
    }
}
