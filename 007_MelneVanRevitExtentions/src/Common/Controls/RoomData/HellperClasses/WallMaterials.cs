/*
 * Looks up a wall type's compound-structure layers and reports a material's name and id. Both
 * methods walk the layers in list order and skip layers whose material id does not resolve to a
 * Material. The interior lookup keeps the last such material. The exterior lookup stops at the
 * first one.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using MelneVan.ElementUtils;
using MelneVan.Utilities.Extensions;

namespace MelneVan.Revit.Extentions.Common.Controls.RoomData.HellperClasses
{
    class WallMaterials
    {
        /// <summary>
        /// For layers [Brick, no material, Gypsum] this returns "Gypsum" and writes Gypsum's id
        /// into id. If no layer has a material, it returns an empty string and leaves id as it was.
        /// </summary>
        public static string GetWallInteriorMaterial(ref Wall oWall, ref long id)
        {
            Autodesk.Revit.DB.Material oFloorMaterial = null;

            if (!(oWall.WallType == null))
            {
                CompoundStructure oCompoundStructure = oWall.WallType.GetCompoundStructure();

                if (!(oCompoundStructure == null))
                {
                    IList<CompoundStructureLayer> lstOfLayers = oCompoundStructure.GetLayers();

                    if (!(lstOfLayers == null))
                    {
                        System.Collections.IEnumerator enm = lstOfLayers.GetEnumerator();
                        // The loop does not break, so each later material overwrites the earlier
                        // one, and the last material-bearing layer wins.
                        while (enm.MoveNext())
                        {
                            CompoundStructureLayer oLayer = enm.Current as CompoundStructureLayer;

                            ElementIdWrapper.Create(id);

                            Element oElement = oWall.Document.GetElement(oLayer.MaterialId.IntOrLong());

                            // The is-check filters out layers whose lookup yields null or an
                            // element that is not a Material.
                            if (oElement is Autodesk.Revit.DB.Material)
                                oFloorMaterial = oElement as Autodesk.Revit.DB.Material;
                        }
                    }
                }
            }

            // The id is written back only when a material was found, so callers should check for
            // an empty name before using the id.
            if (oFloorMaterial == null)
            { return ""; }
            else
            {
                id = oFloorMaterial.Id.IntOrLong();
                return oFloorMaterial.Name;
            }
        }

        /// <summary>
        /// For the same layers [Brick, no material, Gypsum] this returns "Brick". Layers without a
        /// material are passed over until one resolves.
        /// </summary>
        public static string GetWallExteriorMaterial(ref Wall oWall, ref long id)
        {
            Autodesk.Revit.DB.Material oFloorMaterial = null;

            if (!(oWall.WallType == null))
            {
                CompoundStructure oCompoundStructure = oWall.WallType.GetCompoundStructure();

                if (!(oCompoundStructure == null))
                {
                    IList<CompoundStructureLayer> lstOfLayers = oCompoundStructure.GetLayers();

                    if (!(lstOfLayers == null))
                    {
                        System.Collections.IEnumerator enm = lstOfLayers.GetEnumerator();
                        while (enm.MoveNext())
                        {
                            CompoundStructureLayer oLayer = enm.Current as CompoundStructureLayer;

                            ElementIdWrapper.Create(id);

                            Element oElement = oWall.Document.GetElement(oLayer.MaterialId.IntOrLong());

                            if (oElement is Autodesk.Revit.DB.Material)
                            {
                                oFloorMaterial = oElement as Autodesk.Revit.DB.Material;
                                // Stopping here keeps the first material found instead of the
                                // last.
                                break;
                            }
                        }
                    }
                }
            }

            // As with the interior lookup, id is left unchanged when no layer has a material.
            if (oFloorMaterial == null)
            { return ""; }
            else
            {
                id = oFloorMaterial.Id.IntOrLong();
                return oFloorMaterial.Name;
            }
        }
    }
}
