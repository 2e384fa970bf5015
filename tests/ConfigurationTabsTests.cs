/*
 * Tests the add-in's configuration tab view models: that each tab family gives its tag, caption
 * and image path for the current UI language, that the tab builder keeps every value set on it and
 * defaults the rest, and that the add and remove commands call back through weak delegates only
 * while allowed and while their target is alive. Host writes each callback into a shared list, so
 * the tests check both the order and the number of calls by reading that list. Tests that change
 * the UI culture put it back in a finally block, because the culture belongs to the thread and
 * later tests read it too.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading;
using MelneVan.CommonControls.UI.TreeConfiguration.Classes;
using MelneVan.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using MelneVan.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using MelneVan.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using MelneVan.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V;
using MelneVan.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using MelneVan.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;

public class ConfigurationTabsTests
{
    /// <summary>
    /// Every expected image path starts with this pack URI; the part after it uses backslashes, as
    /// the tab classes build it.
    /// </summary>
    private const string Images = "pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\\Forms\\";

    /// <summary>Target of the weak actions: logs each call with the tab it was given.</summary>
    private class Host
    {
        private readonly List<string> _log;
        /// <summary>
        /// Public and writable so a test can switch it off midway and expect the add command to be
        /// refused.
        /// </summary>
        public bool CanAdd = true;
        public Host(List<string> log) { _log = log; }
        public void Add(TreeViewTabProviderWithAddRemove tab) { _log.Add("add " + tab.TAG); }
        public void Remove(TreeViewTabProviderWithAddRemove tab) { _log.Add("remove " + tab.TAG); }
        public bool AllowAdd() { return CanAdd; }
        public bool AllowRemove() { return true; }
    }

    /// <summary>
    /// Wires a PointEndFacesTab to the host through weak delegates in the order add, remove,
    /// allow-add and allow-remove; the two predicates decide whether the commands run.
    /// </summary>
    private static PointEndFacesTab NewTab(Host host)
    {
        return new PointEndFacesTab(new WeakAction<TreeViewTabProviderWithAddRemove>(host.Add),
            new WeakAction<TreeViewTabProviderWithAddRemove>(host.Remove),
            new WeakFunc<bool>(host.AllowAdd), new WeakFunc<bool>(host.AllowRemove));
    }

    [Fact]
    public void TabFamilies_HaveTagCaptionAndImagesForTheLanguage()
    {
        // The culture is saved here so that the finally block can restore it even when an
        // assertion fails.
        var culture = Thread.CurrentThread.CurrentUICulture;
        try
        {
            // Under de-DE the captions still come out in English, which shows there is no German
            // text, while the SmartDetails image further down picks up its _DE suffix.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
            var corner = new LInnerCornerInnerTabProvider();
            Assert.Equal("PartConnectionSettingsWithSecondaryTab", corner.TAG);
            Assert.Equal("Inner Corner, Inner Sheathing", corner.DisplayName);
            Assert.Equal(Images + "PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\LConnectionTree_Tab2_2D.png", corner.TabInnerImage);
            var vCorner = new VInnerCornerInnerTab();
            Assert.Equal(corner.DisplayName, vCorner.DisplayName);
            // The V tab shares the L tab's caption, but its image sits under the V folder.
            Assert.Contains("\\Tabs\\V\\", vCorner.TabInnerImage);

            // Caller-given keys: no German text, so the given fallback, or English when it is empty.
            var nailing = new ExteriorSheatingNailingTab("globalCaptionOuterSheating", "Außenbeplankung", "globalCaptionSheathingCncNailing", "");
            // The tag is the class name, while the caption comes from the caller's key; the group
            // box caption falls back to English because its default is the empty string.
            Assert.Equal("ExteriorSheatingNailingTab", nailing.TAG);
            Assert.Equal("Außenbeplankung", nailing.DisplayName);
            Assert.Equal("Sheathing CNC Nailing", nailing.GroupBoxDisplayName);
            Assert.Equal(Images + "PartConfiguration\\Resources\\Images\\Tabs\\CNC\\CNC_Nailing_Tab1_2D.png", nailing.TabInnerImage);

            // The caption comes first and the key second, and the key becomes TAG: ("Caption",
            // "Key") gives TAG "Key" and DisplayName "Caption".
            var plain = new TreeWindowTab("Caption", "Key");
            Assert.Equal(new[] { "Key", "Caption" }, new[] { plain.TAG, plain.DisplayName });

            // Null weak delegates are enough when only the image is read.
            Assert.Equal(Images + "SmartDetails\\Resources\\Images\\Tabs\\PointEndFacesTree_Tab1_2D_DE.png", new PointEndFacesTab(null, null, null, null).TabInnerImage);
            // Switching to en-US changes the image suffix from _DE to _EN for the same tab family.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            var side = new PointSideFacesTab(null, null, null, null);
            Assert.Equal("PointSideFacesTab", side.TAG);
            Assert.EndsWith("\\Tabs\\PointSideFacesTree_Tab1_2D_EN.png", side.TabInnerImage);
        }
        finally
        {
            // Puts back the culture saved before the test.
            Thread.CurrentThread.CurrentUICulture = culture;
        }
    }

    [Fact]
    public void Builder_SetsEveryValueAndDefaultsTheRest()
    {
        var log = new List<string>();
        var host = new Host(log);
        var data = new object();
        var tab = AddRemoveConfigurationTabBuilder.InitNew()
            .SetTagName("Tag").SetDisplayName("Name").SetTabInnerImage("inner.png").SetDataContext(data)
            .SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(host.Add))
            .SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(host.Remove))
            .Build();
        // Each setter lands in its own property, and the data object is kept by reference rather
        // than copied.
        Assert.Equal(new[] { "Tag", "Name", "inner.png" }, new[] { tab.TAG, tab.DisplayName, tab.TabInnerImage });
        Assert.Same(data, tab.Data);
        // The commands hand the tab itself to the actions, so the log entries carry the tag "Tag".
        tab.AddTabCommand.Execute(null);
        tab.RemoveTabCommand.Execute(null);
        Assert.Equal(new[] { "add Tag", "remove Tag" }, log);

        // With no setters called, the builder gives the SidingNailing image, null texts, a hidden
        // outer image and no data.
        var empty = AddRemoveConfigurationTabBuilder.InitNew().Build();
        Assert.Equal(Images + "PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png", empty.TabInnerImage);
        Assert.Equal(new string[] { null, null, null }, new[] { empty.TAG, empty.DisplayName, empty.GroupBoxDisplayName });
        Assert.False(empty.TabOutterImageVisible);
        Assert.Null(empty.Data);
        // Commands with no actions do nothing and do not throw, so the log stays at the two
        // earlier entries.
        empty.AddTabCommand.Execute(null);
        empty.RemoveTabCommand.Execute(null);
        Assert.Equal(2, log.Count);
        // Keeps the host reachable up to this point, so the weak actions above always had a live
        // target.
        GC.KeepAlive(host);
    }

    /// <summary>
    /// NoInlining keeps the host local confined to this frame, so once the method returns nothing
    /// strong points at the host.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static TreeViewTabProviderWithAddRemove NewTabWithLostHost(List<string> log, out WeakReference hostReference)
    {
        var host = new Host(log);
        hostReference = new WeakReference(host);
        return AddRemoveConfigurationTabBuilder.InitNew()
            .SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(host.Add))
            .SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(host.Remove))
            .Build();
    }

    [Fact]
    public void AddAndRemove_RunWithTheTabOnlyWhenAllowedAndTargetAlive()
    {
        var log = new List<string>();
        var host = new Host(log);
        var tab = NewTab(host);
        // Both calls are allowed, so the log gets one add entry and one remove entry, each
        // carrying the tab's tag.
        tab.AddTabCommand.Execute(null);
        tab.RemoveTabCommand.Execute(null);
        // With the add predicate now false, the next add is dropped and the log keeps exactly two
        // entries.
        host.CanAdd = false;
        tab.AddTabCommand.Execute(null);
        Assert.Equal(new[] { "add PointEndFacesTab", "remove PointEndFacesTab" }, log);
        GC.KeepAlive(host);

        // The host is made on another thread, so no stack slot keeps it alive.
        TreeViewTabProviderWithAddRemove lost = null;
        WeakReference hostReference = null;
        var thread = new Thread(() => lost = NewTabWithLostHost(log, out hostReference));
        thread.Start();
        thread.Join();
        // Collect, wait for finalizers, then collect again, so that the host is gone before the
        // commands run.
        GC.Collect();
        GC.WaitForPendingFinalizers();
        GC.Collect();
        // Checks that the target really was collected, so the calls below test the dead-target
        // case rather than a live one.
        Assert.False(hostReference.IsAlive);
        // Commands whose weak target is gone are skipped without throwing, so the log still holds
        // only the first two entries.
        lost.AddTabCommand.Execute(null);
        lost.RemoveTabCommand.Execute(null);
        Assert.Equal(2, log.Count);
    }
}
