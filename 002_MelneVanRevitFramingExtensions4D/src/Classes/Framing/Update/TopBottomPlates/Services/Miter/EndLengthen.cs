/*
 * Represents a plate end as a cutting plane together with how its lengthening is determined, and
 * holds optional per-end serializable settings.
 */
using Autodesk.Revit.DB;
using MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.Opening;

namespace MelneVan.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;

public class EndLengthen(Plane plane, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
{
    public EndLengthen(XYZ normal, XYZ origin, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        : this(Plane.CreateByNormalAndOrigin(normal, origin), lengthenType) { }

    public readonly Plane Plane = plane;
    public EndLengthenType LengthenType = lengthenType;

    public AdditionalSerializableSettingsBase? Settings { get; set; }

    /// <summary>
    /// Moves the plane origin along the normal by distance, so origin (0,0,0), normal (1,0,0) and
    /// distance 2 give a plane through (2,0,0) that is marked as lengthened by other elements.
    /// </summary>
    public static EndLengthen CreateOrSetToPoint(EndLengthen? endLengthen, XYZ origin, XYZ normal, double distance) =>
        new(normal, origin + normal * distance, EndLengthenType.ExternallyLengthenedByOtherElements);

    public void SetSetting<T>(string key, T value)
    {
        // Settings stays null until the first setting is written.
        Settings ??= new AdditionalSerializableSettingsBase();
        Settings.SetSerializedSetting(key, value);
    }
}
