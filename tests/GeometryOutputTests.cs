/*
 * Tests outputs built from model and geometry data: the exterior and interior materials of a wall,
 * line equality and de-duplication, one dimension across a beam, and QR images. WallMaterials is
 * internal, so WallMaterial reaches it through reflection and copies the ref argument back out of
 * the argument array. The measure test builds its document, two views, a dimension type and a beam
 * with a location curve in memory before it measures.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using MelneVan.ElementExtentions;
using MelneVan.Geometry;
using MelneVan.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using MelneVan.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using MelneVan.Revit.FramingDimensioning.DataAccess.Repositories;
using MelneVan.Revit.FramingExtensions4D.SortMark.BuisnessLogic.QrBarcode;
using Xunit;

public class GeometryOutputTests
{
    // WallMaterials is internal to the add-in: called by name, with its two ref arguments.
    private static string WallMaterial(string method, Wall wall, ref long id)
    {
        // Passing true makes a wrong type name throw at once, rather than return null and fail
        // later at GetMethod.
        Type type = Type.GetType("MelneVan.Revit.Extentions.Common.Controls.RoomData.HellperClasses.WallMaterials, MelneVan", true);
        // Invoke writes each ref result back into this array, which is why the id is read from
        // args[1] afterwards.
        object[] args = { wall, id };
        var name = (string)type.GetMethod(method).Invoke(null, args);
        id = (long)args[1];
        return name;
    }

    [Fact]
    public void WallMaterials_ExteriorIsFirstMaterialLayer_InteriorIsLast()
    {
        var doc = new Document();
        var brick = doc.Add(new Material { Name = "Brick" });
        var insulation = doc.Add(new Material { Name = "Insulation" });
        var gypsum = doc.Add(new Material { Name = "Gypsum" });
        // Layers run exterior first, and the first layer has no material, so the exterior lookup
        // has to skip it to reach Brick; the interior one takes the last layer, Gypsum.
        var layers = new[] { ElementId.InvalidElementId, brick.Id, insulation.Id, gypsum.Id }
            .Select(materialId => new CompoundStructureLayer { MaterialId = materialId }).ToList();
        var layered = doc.Add(new WallType());
        layered.SetCompoundStructure(CompoundStructure.CreateSimpleCompoundStructure(layers));
        var wall = doc.Add(new Wall { WallType = layered });

        long id = 0;
        Assert.Equal("Brick", WallMaterial("GetWallExteriorMaterial", wall, ref id));
        // The ref argument receives the id of the material that was found.
        Assert.Equal(brick.Id.Value, id);
        Assert.Equal("Gypsum", WallMaterial("GetWallInteriorMaterial", wall, ref id));
        Assert.Equal(gypsum.Id.Value, id);

        // A new WallType has no compound structure, so both lookups give the empty string and
        // leave the id at 42.
        var plain = doc.Add(new Wall { WallType = doc.Add(new WallType()) });
        id = 42;
        Assert.Equal("", WallMaterial("GetWallExteriorMaterial", plain, ref id));
        Assert.Equal("", WallMaterial("GetWallInteriorMaterial", plain, ref id));
        Assert.Equal(42, id);
    }

    [Fact]
    public void LineComparer_SameEndPointsAreEqual_DistinctDropsRepeat()
    {
        var comparer = new LineComparer();
        var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
        var same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
        var reversed = Line.CreateBound(new XYZ(1, 2, 3), new XYZ(0, 0, 0));
        var other = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 4));

        Assert.True(comparer.Equals(line, same));
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(same));
        // End points are compared in order, so the reversed line counts as different.
        Assert.False(comparer.Equals(line, reversed));
        Assert.False(comparer.Equals(line, other));
        // Distinct keeps the first line of each equal pair in input order, so only the copy named
        // same is dropped.
        Assert.Equal(new[] { line, reversed, other }, new[] { line, same, reversed, other }.Distinct(comparer));
    }

    [Fact]
    public void Measure_DimensionsBeamEndToEnd_InGivenOrActiveView()
    {
        var doc = new Document();
        // This view is separate from the active view, so the test can tell which of the two was
        // used.
        var view = doc.Add(new View());
        var uiDoc = new UIDocument(doc) { ActiveView = doc.Add(new View()) };
        var dimensionType = doc.Add(new DimensionType());
        var rule = new ElementMeasureRule { DimensionType = dimensionType };
        var repository = new DimensionTypesRepository(doc);
        // The beam runs from the origin to (10,0,0), so the expected dimension value is 10.
        var beam = doc.Add(new Element { Location = new LocationCurve(Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0))) });

        var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, repository, view);
        var dimension = Assert.Single(measurer.Measure(beam));
        // The value is compared to nine decimal places.
        Assert.Equal(10, dimension.Value.Value, 9);
        Assert.Same(view, dimension.View);
        Assert.Same(dimensionType, dimension.DimensionType);
        // A null element gives null, not an empty result.
        Assert.Null(measurer.Measure(null));

        // With no view given, the dimension goes into the active view of the UI document.
        var inActiveView = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, repository, null);
        Assert.Same(uiDoc.ActiveView, Assert.Single(inActiveView.Measure(beam)).View);
    }

    [Fact]
    public void GenerateQrCode_ReadsBack_TooLongGivesNull()
    {
        var generator = new QrImageGenerator(150, 150);

        using (var bitmap = generator.GenerateQrCode("text"))
        {
            Assert.Equal(150, bitmap.Width);
            Assert.Equal(150, bitmap.Height);
            // PureBarcode tells the reader the image holds only the code, and TryHarder makes it
            // search more thoroughly.
            var reader = new ZXing.BarcodeReader { Options = { TryHarder = true, PureBarcode = true } };
            Assert.Equal("text", reader.Decode(bitmap)?.Text);
        }
        // 3000 characters is more than a QR code can hold, and the generator returns null instead
        // of throwing.
        Assert.Null(generator.GenerateQrCode(new string('x', 3000)));
    }
}
