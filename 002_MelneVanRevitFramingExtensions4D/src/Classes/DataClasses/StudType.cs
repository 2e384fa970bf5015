namespace MelneVan.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The role of a framing element. INVALID marks a provider without a stud type.
    /// </summary>
    public enum StudType
    {
        INVALID,
        TopStud,
        BottomStud,
        VerticalStud,
        NoggingStud,
        WallEndFEnd,
        KingStud,
        TrimmerStud,
        TopTrimmerStud,
        BottomTrimmerStud,
        HeaderStud,
        TopSupportHeaderStud,
        SillStud,
        TopCrippleStud,
        BottomCripleStud
    }
}
