/*
 * Bundles a view, an element list and a tagging configuration as settable properties without
 * logic.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using MelneVan.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using MelneVan.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;

class ElementsToTag
{
    public View View { get; set; }
    /// <summary>
    /// No initializer, so this stays null until a caller assigns a list.
    /// </summary>
    public List<ElementOrLinkedElement> ElementsComb { get; set; }
    public TaggingConfiguration TagConfig { get; set; }
}
