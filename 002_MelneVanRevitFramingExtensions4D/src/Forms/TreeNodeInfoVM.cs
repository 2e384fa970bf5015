namespace MelneVan.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Description of one settings tree node: caption, tree icon, tag, preview key and visibility.
    /// </summary>
    public class TreeNodeInfoVM
    {
        /// <summary>
        /// Creates a visible node.
        /// </summary>
        public TreeNodeInfoVM(string displayName, string resourceImage, string tag, string previewResourceImage)
        {
            DisplayName = displayName;
            ResourceImage = resourceImage;
            TAG = tag;
            PreviewResourceImage = previewResourceImage;
        }

        /// <summary>
        /// Caption shown in the tree.
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// Pack URI of the tree icon.
        /// </summary>
        public string ResourceImage { get; set; }

        public string TAG { get; set; }

        /// <summary>
        /// Key of the preview picture.
        /// </summary>
        public string PreviewResourceImage { get; set; }

        public bool IsVisible { get; set; } = true;
    }
}
