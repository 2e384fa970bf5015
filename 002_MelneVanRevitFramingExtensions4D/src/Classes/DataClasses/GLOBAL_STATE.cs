namespace MelneVan.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// State of the tool that is running. The tool sets it when it starts.
    /// </summary>
    public static class GLOBAL_STATE
    {
        /// <summary>
        /// Host type the current tool frames.
        /// </summary>
        public static FrameHostType FrameHost { get; set; } = FrameHostType.WallFrame;

        /// <summary>
        /// True while the concrete tool runs.
        /// </summary>
        public static bool ConcreteTool { get; set; }

        /// <summary>
        /// The host name used in captions: "Wall", "Floor" or "Roof".
        /// </summary>
        public static string GetFrameHostString()
        {
            switch (FrameHost)
            {
                case FrameHostType.FloorFrame:
                    return "Floor";
                case FrameHostType.RoofFrame:
                    return "Roof";
                default:
                    return "Wall";
            }
        }

        public static bool IsRoof()
        {
            return FrameHost == FrameHostType.RoofFrame;
        }

        public static bool IsConcreteTool()
        {
            return ConcreteTool;
        }
    }
}
