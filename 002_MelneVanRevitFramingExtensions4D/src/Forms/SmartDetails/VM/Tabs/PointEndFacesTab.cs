/*
 * Defines a tab view model that forwards its add and remove callbacks, and the checks that enable
 * them, unchanged to MouseMoveChangeImageTabBase. It then sets the tab's tag and the image URI
 * shown inside the tab.
 */
using System;
using System.Runtime.InteropServices;
using MelneVan.CommonControls.UI.TreeConfiguration.Classes;
using MelneVan.Revit.FramingExtensions4D.Classes.PartConfiguration;
using MelneVan.Revit.FramingExtensions4D.Classes.Utils;
using MelneVan.Wpf.Extensions.EventsHandlers.WeakAction;

namespace MelneVan.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
	public class PointEndFacesTab : MouseMoveChangeImageTabBase
	{
		[DllImport("gdi32.dll")]
		public static extern bool DeleteObject(IntPtr hObject);

		public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
			WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab,
			WeakFunc<bool> canRemoveTab) :
			base(addTabAction, removeTabAction,
				canAddTab, canRemoveTab)
		{
			TAG = "PointEndFacesTab";
			// Builds a pack URI into this assembly's resources. The folder path stays fixed, and
			// only the file name goes through LocalizedFileNameProvider.
			TabInnerImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\" +
			                   @"Forms\SmartDetails\Resources\Images\Tabs\" +
			                   $"{LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png")}";
		}
	}
}
