using System.IO;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using MelneVan.Revit.Extentions.Instances;
using MelneVan.Revit.FramingExtensions4D.Classes.DataClasses;
using MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations;
using MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening;
using MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using MelneVan.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify;
using MelneVan.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;
using MelneVan.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;
using MelneVan.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Xunit;

public class FramingDataTests
{
    /// <summary>
    /// The inner filter that the brace-group filter wraps: it passes only elements named "Stud" and
    /// every reference.
    /// </summary>
    private class NamedStudFilter : ISelectionFilter
    {
        public bool AllowElement(Element elem) => elem.Name == "Stud";
        public bool AllowReference(Reference reference, XYZ position) => true;
    }

    [Fact]
    public void JoinedCrippleSettings_TakesTopCrippleValues()
    {
        // Only Spacing and AlignToStudLayout come from the top cripple settings; StartOffset stays
        // 0 and the virtual-header flag stays false.
        var joined = new JoinedCrippleSettings(new TopCrippleSettings { Spacing = 1.25, AlignToStudLayout = true });

        Assert.Equal(1.25, joined.Spacing);
        Assert.True(joined.AlignToStudLayout);
        Assert.Equal(0.0, joined.StartOffset);
        Assert.False(joined.TopCripplesPlacingByVirtualHeader);
    }

    [Fact]
    public void IsEqaulTo_MatchesNameFamilyAndIdOnly()
    {
        // The arguments are family, type name, unique id, width 0.125 and depth 0.458.
        var info = new OriginalTypeInfoNotFoundInCurrentProject("Lumber", "2x6", "uid-1", 0.125, 0.458);

        // Width and depth 9 differ from the stored values and still match, so only the family, the
        // type name and the unique id are compared.
        Assert.True(info.IsEqaulTo(new LayeredTypes.SerializedType { TypeFamilyName = "Lumber", TypeName = "2x6", TypeUID = "uid-1", Width = 9, Depth = 9 }));
        Assert.True(info.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Lumber", TypeName = "2x6", TypeUID = "uid-1" }));
        Assert.False(info.IsEqaulTo(new LayeredTypes.SerializedType { TypeFamilyName = "Lumber", TypeName = "2x6", TypeUID = "uid-2" }));
        Assert.False(info.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Steel", TypeName = "2x6", TypeUID = "uid-1" }));
        // A null argument gives false for both overloads rather than throwing.
        Assert.False(info.IsEqaulTo((LayeredTypes.SerializedType)null));
        Assert.False(info.IsEqaulTo((CommonTypeInfoBase)null));
    }

    [Fact]
    public void BraceGroupFilter_AcceptsOnlyBracedStudsOfAWallFrame()
    {
        var doc = new Document();
        var braced = doc.Add(new Element { Name = "Stud" });
        var unbraced = doc.Add(new Element { Name = "Stud" });
        var bracedNotStud = doc.Add(new Element { Name = "Plate" });
        // This element has a UniqueId but is never added, so the document cannot find it by that
        // id.
        var notInDocument = new Element { Name = "Stud" };
        var frame = new TotalFrame { CommonWallFrameInfo = new CommonWallFrameInfo() };
        // The frame lists all four elements, but only three of them sit in a bracing segment.
        frame.BeamUids.AddRange(new[] { braced.UniqueId, unbraced.UniqueId, bracedNotStud.UniqueId, notInDocument.UniqueId });
        var segment = new BracingGroupSegment();
        segment.BeamUids.AddRange(new[] { braced.UniqueId, bracedNotStud.UniqueId, notInDocument.UniqueId });
        frame.BracingGroupSegments.Add(segment);
        TotalFrame.GetFrames(doc).Add(frame);
        var filter = new BraceGroupElementSelectionFilter(new NamedStudFilter());

        // Accepted only because all three tests pass: the element is in the document, it is in a
        // bracing segment, and the inner filter passes it.
        Assert.True(filter.AllowElement(braced));
        // It is in the frame but in no bracing segment.
        Assert.False(filter.AllowElement(unbraced));
        // It is braced, but the inner filter refuses its name.
        Assert.False(filter.AllowElement(bracedNotStud));
        Assert.False(filter.AllowElement(notInDocument));
        // References are refused even for an element the filter accepts.
        Assert.False(filter.AllowReference(new Reference(braced), XYZ.Zero));
    }

    [Fact]
    public void ContainsPoint_FindsEachPointWithinTolerance()
    {
        // The three points lie at x = 0, 1 and 2 on the X axis.
        var item = new CustomJoinItemAnalyzedData { StartPoint = new XYZ(0, 0, 0), MidPoint = new XYZ(1, 0, 0), EndPoint = new XYZ(2, 0, 0) };

        // An offset of 1e-10 on any axis still counts as a match for the start, middle and end
        // points.
        Assert.True(item.ContainsPoint(new XYZ(1e-10, 0, 0)));
        Assert.True(item.ContainsPoint(new XYZ(1, 1e-10, 0)));
        Assert.True(item.ContainsPoint(new XYZ(2, 0, 1e-10)));
        // 1.5 lies between the stored points, not on any of them.
        Assert.False(item.ContainsPoint(new XYZ(1.5, 0, 0)));
        // An offset of 1e-6 is already outside the tolerance, which therefore lies between 1e-10
        // and 1e-6.
        Assert.False(item.ContainsPoint(new XYZ(2, 0, 1e-6)));
    }

    [Fact]
    public void GetCustomItemSymbol_ChoosesByConnectingOrCoreWidth()
    {
        var doc = new Document();
        var narrow = doc.Add(new FamilySymbol { FamilyName = "Lumber", Name = "2x4" });
        // The two symbols differ only in their Width parameter, 0.292 for the 2x4 and 0.458 for
        // the 2x6.
        narrow.AddParameter("Width").Set(0.292);
        var wide = doc.Add(new FamilySymbol { FamilyName = "Lumber", Name = "2x6" });
        wide.AddParameter("Width").Set(0.458);
        var item = new CustomJoinItemWithType();
        item.TypeDefinition.FamilyName = "Lumber";
        item.TypeDefinition.TypeName = "2x4";
        item.JoinItemDefinition.Rotate90 = true;
        // The item names the 2x4, rotated by 90 degrees, with its depth sized by the joining.
        item.JoinItemDefinition.RotatedPosition = JoinItemRotatedPositionType.AutomaticDepthByJoining;
        var provider = new FamilySymbolAndDimensionDataProvider();

        // With the item rotated and sized by joining, the 2x6 is chosen, whose Width equals the
        // last argument 0.458, rather than the named 2x4; the external-depth flag stays false.
        Assert.Same(wide, provider.GetCustomItemSymbol(item, doc, 0.292, 0.458).Symbol);
        Assert.False(item.TypeDefinition.IsDepthDefinedByExternalSources);

        // Once the depth is set from outside, the named 2x4 is kept, whose Width equals the third
        // argument 0.292; this holds both for a last argument of 0.0 and, below, without rotation.
        item.TypeDefinition.IsDepthDefinedByExternalSources = true;
        Assert.Same(narrow, provider.GetCustomItemSymbol(item, doc, 0.292, 0.0).Symbol);
        item.JoinItemDefinition.Rotate90 = false;
        Assert.Same(narrow, provider.GetCustomItemSymbol(item, doc, 0.292, 0.458).Symbol);
        // The call leaves the flag that was set before it unchanged.
        Assert.True(item.TypeDefinition.IsDepthDefinedByExternalSources);
    }

    [Fact]
    public void EndLengthen_CreateOrSetToPointAndSetSetting()
    {
        // A null first argument makes a new lengthen; the expected origin traces as start (0,0,0)
        // plus direction (0,0,1) times 2, which gives (0,0,2).
        var lengthen = EndLengthen.CreateOrSetToPoint(null, XYZ.Zero, new XYZ(0, 0, 1), 2);

        // Compared through ToString, so the expected text follows the nine-decimal format of the
        // stub XYZ.
        Assert.Equal("(0.000000000, 0.000000000, 2.000000000)", lengthen.Plane.Origin.ToString());
        Assert.Equal(EndLengthenType.ExternallyLengthenedByOtherElements, lengthen.LengthenType);
        // No settings object exists until the first SetSetting call.
        Assert.Null(lengthen.Settings);

        lengthen.SetSetting("Gap", 1.5);
        // Setting the same key twice leaves one entry holding the last value, 2.5.
        lengthen.SetSetting("Gap", 2.5);

        var setting = Assert.Single(lengthen.Settings.SerializedSettings);
        Assert.Equal("Gap", setting.Key);
        // The value is stored as XML-serialized text, so it is read back with an XmlSerializer for
        // double.
        Assert.Equal(2.5, (double)new XmlSerializer(typeof(double)).Deserialize(new StringReader(setting.Value)));
    }
}
