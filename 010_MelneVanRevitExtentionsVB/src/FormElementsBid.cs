/*
 * Declares three nested enums with explicit integer values and no logic, so the class only groups
 * named constants for code elsewhere to use.
 */
namespace MelneVan.Revit.Extentions.VB;

internal class FormElementsBid
{
    /// <summary>
    /// Values run contiguously from 0 to 26, and None is 0, the default of an unassigned field.
    /// </summary>
    internal enum ExitCodes
    {
        None = 0,
        AdjustView = 1,
        PickElement = 2,
        Configuration = 3,
        AnalyseAreas = 4,
        ChooseCategory = 5,
        Changed = 6,
        AnalyseQuantities = 7,
        ConfigureGrouping = 8,
        InsertComponents = 9,
        RoomNumbering = 10,
        SpaceNumbering = 11,
        SetAreaName = 12,
        SetAreaNumber = 13,
        BackToEnergy = 14,
        CalculateThermalLossParameters = 15,
        Loading = 16,
        ReplaceWindowWithWindow = 17,
        ReplaceCurtWallWithWindow = 18,
        ReplaceDoorWithDoor = 19,
        ModifyWindowAssembly = 20,
        ModifyDoorAssembly = 21,
        AddWindowToCurtainWall = 22,
        ResizeAssemblyByWindow = 23,
        ResizeWindowByAssembly = 24,
        DataInit = 25,
        /// <summary>
        /// With no explicit value, this takes the previous value plus one: 25 + 1 = 26.
        /// </summary>
        ExplodeWall,
    }

    /// <summary>
    /// Being private, this enum is usable only inside FormElementsBid.
    /// </summary>
    private enum ModificationModes
    {
        None = 0,
        ChangeValues = 1,
        ChangeMaterial = 2,
        ChangeFamilyType = 3,
        ChangeEnergyGroup = 4,
    }

    /// <summary>
    /// Public here, but the internal enclosing class limits it to this assembly.
    /// </summary>
    public enum WorkMode
    {
        Normal = 0,
        FromAnalyseEnergy = 1,
        ModifyEnergy = 2,
    }
}
