/*
 * Tests TreeNodesInfoVM, which builds tree nodes for framing settings. Each node gets a caption,
 * an icon path, a preview-image key and a visibility flag, and these depend on host, material and
 * configuration. Every test runs inside WithState, which sets the static frame host, the
 * concrete-tool flag and OPEN_ALL_TREE, then puts them back. The results shown here change with
 * those statics, so leaking them would make the tests depend on their run order. SetTo is private
 * and is reached through reflection. SetTabNames is fed hand-built provider collections, including
 * providers nested inside an opening's rule parameters.
 */
using System;
using System.Reflection;
using Autodesk.Revit.DB.Structure;
using MelneVan.Revit.FramingExtensions4D.Classes.DataClasses;
using MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using MelneVan.Revit.FramingExtensions4D.Forms;
using MelneVan.Revit.FramingExtensions4D.Forms.RP;
using MelneVan.Wpf.Extensions.ObservableCollections;
using Xunit;

public class TreeNodesInfoVMTests
{
    /// <summary>
    /// Bare IRuleParameterExtendedProvider with settable tag, group, stud type and name, so
    /// SetTabNames can be fed any mix of these.
    /// </summary>
    private class Provider : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; } public string GroupName { get; set; } public StudType StudsType { get; set; } public string DisplayName { get; set; }
    }

    /// <summary>
    /// Empty subclass that gives the test an instance of the opening provider base. Its
    /// RuleParameters can carry nested provider collections.
    /// </summary>
    private class Opening : DoubleTabOpeningRuleParameterProviderBase { }

    // Runs the body in the given tool state, then restores the previous state.
    private static void WithState(FrameHostType host, bool concrete, bool openAll, Action body)
    {
        // All three statics are captured in one tuple before being overwritten. Restoring them in
        // finally keeps a failed assertion from leaving another host or flag behind for later
        // tests.
        var saved = (GLOBAL_STATE.FrameHost, GLOBAL_STATE.ConcreteTool, GLOBAL_SETTINGS.OPEN_ALL_TREE);
        (GLOBAL_STATE.FrameHost, GLOBAL_STATE.ConcreteTool, GLOBAL_SETTINGS.OPEN_ALL_TREE) = (host, concrete, openAll);
        try { body(); }
        finally { (GLOBAL_STATE.FrameHost, GLOBAL_STATE.ConcreteTool, GLOBAL_SETTINGS.OPEN_ALL_TREE) = saved; }
    }

    [Fact]
    public void Builders_SetIconsCaptionsKeysAndVisibilityPerHostAndConfiguration()
    {
        WithState(FrameHostType.WallFrame, false, false, () =>
        {
            // The parameterless constructor follows the current static host, here WallFrame. Under
            // RoofFrame, further down, the same call gives the roof caption.
            Assert.Equal("Wall Framing", new TreeNodesInfoVM().WallFraming.DisplayName);

            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
            // Icons are file paths inside a host-specific folder such as \Tree\FloorFrame\.
            // Preview images are short keys without a path or extension.
            Assert.EndsWith(@"\Tree\FloorFrame\Noging.png", floor.Nogging.ResourceImage);
            Assert.EndsWith(@"\Tree\FloorFrame\ContinuousNoging.png", floor.Nogging2.ResourceImage);
            Assert.Equal(("FloorNogging", "Bridging"), (floor.Nogging.PreviewResourceImage, floor.Nogging2.PreviewResourceImage));
            // A floor host hides door framing and all three connection nodes.
            Assert.False(floor.DoorFraming.IsVisible || floor.LConnection.IsVisible || floor.TConnection.IsVisible || floor.VConnection.IsVisible);

            // Roof with steel still gives host-prefixed preview keys ("RoofDoorFraming") and icons
            // from the roof folder.
            var roof = new TreeNodesInfoVM(FrameHostType.RoofFrame, StructuralMaterialType.Steel);
            Assert.Equal("RoofDoorFraming", roof.DoorFraming.PreviewResourceImage);
            Assert.EndsWith(@"\Tree\RoofFrame\Noging.png", roof.Nogging.ResourceImage);

            // Wall with steel takes the second nogging icon from the shared \Tree\Bridging.png
            // rather than a host folder.
            Assert.EndsWith(@"\Tree\Bridging.png", new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Steel).Nogging2.ResourceImage);

            // The log configuration renames the nogging "Wood Log", puts "Log" in front of preview
            // keys and hides the brace.
            var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame);
            Assert.Equal(("Wood Log", "LogWallFraming_Bottom_Plate_Cut", false), (log.Nogging.DisplayName, log.DoorFraming.PreviewResourceImage, log.Brace.IsVisible));

            // The horizontal nailer on a wall shows the T connection and the nogging, and uses the
            // "NailerWallFrame" preview for common settings.
            var nailer = TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, ConfigurationType.HorizontalNailer);
            Assert.Equal(("NailerWallFrame", true, true), (nailer.CommonSettings.PreviewResourceImage, nailer.TConnection.IsVisible, nailer.Nogging.IsVisible));

            // Siding on a floor renames both noggings with flooring captions. The brace stays
            // visible here because the concrete tool is off.
            var siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame);
            Assert.Equal(("Flooring", "Longitudinal Flooring", true), (siding.Nogging2.DisplayName, siding.VerticalNogging.DisplayName, siding.Brace.IsVisible));
            Assert.EndsWith(@"\Tree\Floor_Flooring\Common_Settings.png", siding.CommonSettings.ResourceImage);

            // Vertical siding takes the "LogOpeningFrame" preview for its second nogging and icons
            // from the VerticalSiding folder.
            var vertical = TreeNodesInfoVM.GetVerticalSidingInfo(FrameHostType.WallFrame);
            Assert.Equal("LogOpeningFrame", vertical.Nogging2.PreviewResourceImage);
            Assert.EndsWith(@"\Tree\VerticalSiding\VerticalNoging.png", vertical.VerticalNogging.ResourceImage);

            // Batten on a roof hides the second nogging, uses "BattenFreeEnd" for the L connection
            // and takes icons from Roof_Batten.
            var batten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.RoofFrame);
            Assert.Equal(("BattenFreeEnd", false, "Vertical Nogging"), (batten.LConnection.PreviewResourceImage, batten.Nogging2.IsVisible, batten.VerticalNogging.DisplayName));
            Assert.EndsWith(@"\Tree\Roof_Batten\Noging.png", batten.Nogging.ResourceImage);
            // Batten captions depend on the host: on a wall the nogging becomes "Horizontal
            // Nailer".
            Assert.Equal("Horizontal Nailer", TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame).Nogging.DisplayName);
        });
        // The roof tool gives the roof caption; the concrete tool hides ridge, brace and the
        // horizontal noggings unless the whole tree is open.
        WithState(FrameHostType.RoofFrame, true, false, () =>
        {
            Assert.Equal("Rafters and Plates", new TreeNodesInfoVM().WallFraming.DisplayName);
            var siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame);
            Assert.False(siding.Ridge.IsVisible || siding.Brace.IsVisible || siding.Nogging.IsVisible);
        });
        // Same concrete tool, but with OPEN_ALL_TREE set IsConcreteVisible reports true.
        WithState(FrameHostType.WallFrame, true, true, () => Assert.True(TreeNodesInfoVM.IsConcreteVisible()));
    }

    [Fact]
    public void SetTo_CopiesNodesOntoTabsByTag()
    {
        // The exact parameter type picks the overload that takes the tab collection. If that
        // signature changes, setTo is null and Invoke throws NullReferenceException.
        var setTo = typeof(TreeNodesInfoVM).GetMethod("SetTo", BindingFlags.Instance | BindingFlags.NonPublic, null,
            new[] { typeof(ObservableCollectionEx<NameIRuleParameterProviderExtended>) }, null);
        WithState(FrameHostType.WallFrame, false, false, () =>
        {
            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
            var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended>();
            // Tags link tabs to nodes. "Bridging" takes the first nogging node, "Bridging2" the
            // second, and "VerHoleElements" the floor's vertical service holes.
            foreach (var tag in new[] { "DoorFraming", "Bridging", "Bridging2", "VerHoleElements" })
                tabs.Add(new NameIRuleParameterProviderExtended { TAG = tag, Name = tag });
            setTo.Invoke(floor, new object[] { tabs });

            // The door tab gets the door caption but also the floor host's hidden state.
            Assert.Equal(("Door Framing", false), (tabs[0].Name, tabs[0].IsVisible));
            Assert.Equal((floor.Nogging.DisplayName, floor.Nogging.ResourceImage), (tabs[1].Name, tabs[1].ImageResourceName));
            Assert.Equal("Continuous Nogging", tabs[2].Name);
            Assert.Equal(("Vertical Service Holes (Floor)", true), (tabs[3].Name, tabs[3].IsVisible));
            // A null collection must pass through without throwing.
            setTo.Invoke(floor, new object[] { null });

            // The door tab is made visible again, then OPEN_ALL_TREE is switched on. SetTo must
            // then leave the tab visible even though the floor hides door framing. WithState
            // resets the flag afterwards.
            tabs[0].IsVisible = true;
            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            setTo.Invoke(floor, new object[] { tabs });
            Assert.True(tabs[0].IsVisible);
        });
    }

    [Fact]
    public void GetPreviewImage_BuildsKeyFromConfigurationTagAndStudType()
    {
        WithState(FrameHostType.WallFrame, false, false, () =>
        {
            // Keys join a configuration prefix, a tag and a stud suffix: "Log" + "DoorFraming" +
            // "_King_Studs".
            Assert.Equal("LogDoorFraming_King_Studs", TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame).GetPreviewImage("DoorFraming", StudType.KingStud));
            // Same build for the floor host: "Floor" + "WallFraming" + "_Top_Plate".
            Assert.Equal("FloorWallFraming_Top_Plate", new TreeNodesInfoVM(FrameHostType.FloorFrame).GetPreviewImage("WallFraming", StudType.TopStud));
            // A nogging stud adds no suffix, so the batten key is just "Batten" + "Nogging".
            Assert.Equal("BattenNogging", TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame).GetPreviewImage("Nogging", StudType.NoggingStud));

            var wall = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // On a plain wall there is no prefix. The cut tag with a bottom stud still resolves
            // under the "WallFraming_" key.
            Assert.Equal("WallFraming_Bottom_Plate_Cut", wall.GetPreviewImage("Bottom_Plate_Cut", StudType.BottomStud));
            Assert.Equal("WallFraming_Bottom_Plate", wall.GetPreviewImage("WallFraming", StudType.BottomStud));
            // A sill stud under the door tag resolves to the window framing key.
            Assert.Equal("WindowFraming_Sill", wall.GetPreviewImage("DoorFraming", StudType.SillStud));
            // Fallbacks: the window and door nodes' own keys, and the opening frame picture.
            Assert.Equal("WindowFraming", wall.GetPreviewImage("OpeningFraming", StudType.INVALID));
            Assert.Equal("DoorFraming", wall.GetPreviewImage("DoorFraming", StudType.BottomCripleStud));
            Assert.Equal("OpeningFrame", wall.GetPreviewImage("Brace", StudType.WallEndFEnd));
        });
    }

    [Fact]
    public void SetTabNames_NamesProvidersFromStudTypeAndNestedOpenings()
    {
        // Expected names: a TopStud provider is renamed "Top Plate" over its "x". An INVALID stud
        // falls back to its GroupName. A "CustomDisplayName" tag keeps "Mine".
        var top = new Provider { StudsType = StudType.TopStud, DisplayName = "x" };
        var invalid = new Provider { StudsType = StudType.INVALID, GroupName = "Group" };
        var custom = new Provider { TAG = "CustomDisplayName", StudsType = StudType.TopStud, DisplayName = "Mine" };
        // Noggings are named by Index: 0 gives "Nogging" and 2 gives "Nogging III". The block with
        // Index 1 gets "Nogging 2", with an arabic numeral.
        var nog1 = new NoggingInfoVM { StudsType = StudType.NoggingStud, Index = 0 };
        var nog3 = new NoggingInfoVM { StudsType = StudType.NoggingStud, Index = 2 };
        var block = new NoggingBlockVm { StudsType = StudType.NoggingStud, Index = 1 };
        var king = new Provider { StudsType = StudType.KingStud };
        var nestedCustom = new Provider { TAG = "CustomDisplayName", StudsType = StudType.KingStud, DisplayName = "Kept" };
        // The "CustomHeaderSill" opening keeps "Header tab". Of its rule parameters, the
        // collection value supplies nested providers: "King Studs", the kept "Kept", and a null
        // entry that must be passed over.
        var opening = new Opening { TAG = "CustomHeaderSill", StudsType = StudType.HeaderStud, DisplayName = "Header tab" };
        opening.RuleParameters.Add(new RuleParameterExtended { ValueObject = 5 });
        opening.RuleParameters.Add(new RuleParameterExtended { ValueObject = new ObservableCollectionEx<IRuleParameterExtendedProvider> { king, nestedCustom, null } });
        var hole = new Provider { StudsType = StudType.TopStud, DisplayName = "Hole" };

        // The last two entries are a tab with no RuleParamProvider and a null tab; both must be
        // skipped without throwing.
        var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended>
        {
            new NameIRuleParameterProviderExtended { TAG = "WallFraming", RuleParamProvider = new ObservableCollectionEx<IRuleParameterExtendedProvider> { top, invalid, custom, nog1, nog3, block, opening } },
            new NameIRuleParameterProviderExtended { TAG = "VerHoleElements", RuleParamProvider = new ObservableCollectionEx<IRuleParameterExtendedProvider> { hole } },
            new NameIRuleParameterProviderExtended { TAG = "Empty" },
            null
        };
        new TreeNodesInfoVM(FrameHostType.WallFrame).SetTabNames(tabs, StructuralMaterialType.Wood);

        Assert.Equal(new[] { "Top Plate", "Group", "Mine", "Nogging", "Nogging III", "Nogging 2", "Header tab", "King Studs", "Kept", "Hole" },
            new[] { top.DisplayName, invalid.DisplayName, custom.DisplayName, nog1.DisplayName, nog3.DisplayName, block.DisplayName, opening.DisplayName, king.DisplayName, nestedCustom.DisplayName, hole.DisplayName });
        // A null tab collection must be accepted without throwing.
        new TreeNodesInfoVM().SetTabNames(null, StructuralMaterialType.Wood);
    }
}
