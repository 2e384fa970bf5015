using MelneVan.CommonControls.UI.TreeConfiguration.Classes;
using MelneVan.Wpf.Extensions.EventsHandlers.WeakAction;

namespace MelneVan.Revit.FramingExtensions4D.Classes.PartConfiguration
{
    /// <summary>
    /// Tab whose images are built from a base folder and a base image name.
    /// </summary>
    public abstract class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        /// <summary>
        /// A tab without add and remove actions.
        /// </summary>
        protected MouseMoveChangeImageTabBase() : base(null, null)
        {
        }

        protected MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
        }

        /// <summary>
        /// Pack URI of the image folder, ending with a backslash.
        /// </summary>
        public string BaseImagePath { get; set; }

        /// <summary>
        /// Image file name without its "_2D.png" ending.
        /// </summary>
        public string BaseImageName { get; set; }

        /// <summary>
        /// Sets the inner image to the 2D image of BaseImageName in BaseImagePath; both must be set
        /// first.
        /// </summary>
        protected void SetDefaultImages()
        {
            TabInnerImage = BaseImagePath + BaseImageName + "_2D.png";
        }
    }
}
