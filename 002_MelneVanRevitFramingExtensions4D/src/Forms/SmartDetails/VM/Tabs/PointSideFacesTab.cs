/*
 * Same structure as the end-faces tab: it forwards the four weak delegates to
 * MouseMoveChangeImageTabBase, then assigns its own tag and its own localized inner image.
 */
using System;
using System.Runtime.InteropServices;
using MelneVan.CommonControls.UI.TreeConfiguration.Classes;
using MelneVan.Revit.FramingExtensions4D.Classes.PartConfiguration;
using MelneVan.Revit.FramingExtensions4D.Classes.Utils;
using MelneVan.Wpf.Extensions.EventsHandlers.WeakAction;

namespace MelneVan.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
	public class PointSideFacesTab : MouseMoveChangeImageTabBase
	{
		[DllImport("gdi32.dll")]
		public static extern bool DeleteObject(IntPtr hObject);

		public PointSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
			WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab,
			WeakFunc<bool> canRemoveTab) :
			base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
		{
			TAG = "PointSideFacesTab";
			// Built the same way as the end-faces URI. Only the base file name passed to
			// LocalizedFileNameProvider differs, and the resource folder is the same.
			TabInnerImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\" +
			                   @"Forms\SmartDetails\Resources\Images\Tabs\" +
			                   $"{LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png")}";
		}
	}
}
