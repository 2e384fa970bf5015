/*
 * Builds the model behind the framing settings tree: one node record per branch, holding a
 * caption, an icon path given as a WPF pack URI, a visibility flag and a preview image name.
 * Static factories build on one another in a fixed chain, so each later step overrides the earlier
 * ones. For example, the batten set starts from the siding set, which starts from the log set,
 * which starts from the wall constructor. SetTo writes the chosen captions, icons and visibility
 * onto the live tab collection by matching literal tags. SetTabNames renames the tabs' rule
 * providers, and GetPreviewImage maps a tag and stud type to a preview name.
 */
using System;
using System.Linq;
using System.Text;
using Autodesk.Revit.DB.Structure;
using MelneVan.Revit.FramingExtensions4D.Classes.DataClasses;
using MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using MelneVan.Revit.FramingExtensions4D.Forms.RP;
using MelneVan.Wpf.Extensions.ObservableCollections;
using MelneVan.Revit.FramingExtensions4D.Classes.Utils;

namespace MelneVan.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds twenty node records, one for each settings branch, plus the host type and
    /// configuration type the set was prepared for. Elsewhere in this class, node properties are
    /// assigned through property getters such as tn.CommonSettings.ResourceImage, which only
    /// compiles for class types. Node records therefore move between sets by reference, and
    /// factories and SetTo hand over the same node instances rather than copies.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Host type the set was prepared for. It starts as FloorFrame, so an instance made by the
        /// parameterless constructor reports a floor host until a factory or the other constructor
        /// sets it. GetPreviewImage reads it to choose the Floor prefix for Wood configurations.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;

        /// <summary>
        /// Each node is built from a localized string, a WPF pack URI that points at an image
        /// compiled into this assembly's resources, and two further strings. These starting values
        /// describe the plain wall setup. The factories below overwrite icons, captions and
        /// visibility for other hosts and configurations.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionCommonSettings"), 
            @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Common_Settings.png", "CommonSettings", "WallFrame");
        /// <summary>
        /// This node alone gets a fixed English string where the others get a localized one. Every
        /// constructor path runs the parameterless constructor, which always replaces this caption
        /// with a host-based or roof caption, so the literal is not what the constructors leave.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM(
            "Wall Framing", @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Common_Settings.png", "WallFraming", "OpeningFrame");
        /// <summary>
        /// Window, door and opening framing nodes each have their own icon. GetPreviewImage treats
        /// the window and opening tags the same way when it resolves stud previews.
        /// </summary>
        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionWindowFraming"),
            @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Window_Framing.png", "WindowFraming", "WindowFraming");
        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionDoorFraming"),
            @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Door_Framing.png", "DoorFraming", "DoorFraming");

        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionOpeningFraming"),
            @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Opening_Framing.png", "OpeningFraming", "OpeningFrame");

        /// <summary>
        /// The four connection nodes are recaptioned by the parameterless constructor. The free-end
        /// node is recaptioned from a different key than the one used here.
        /// </summary>
        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionLConnection"),
            @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\L_Connections.png", "LConnection", "OpeningFrame");
        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionTConnection"),
            @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\T_Connections.png", "TConnection", "OpeningFrame");
        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection"),
            @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Free_End_Connection.png", "FConnection", "OpeningFrame");
        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionVConnectionTree"),
            @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\V_Connections.png", "VConnection", "OpeningFrame");
        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionRidgeStud"),
            @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Ridge.png", "Ridge", "OpeningFrame");


        /// <summary>
        /// Both nogging nodes start with the same icon. The constructor switches both to the
        /// bridging icon for steel, and to host-specific folders for floor and roof hosts.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionNogging1"),
            @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png", "Nogging", "Nogging");
        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionNogging2"),
            @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png", "Nogging", "Bridging");
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree"),
            @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");
        /// <summary>
        /// Cut openings, vertical holes and both detail branches start with wall caption keys. The
        /// floor and roof factories swap in keys ending in Floor, and the siding-based factories
        /// leave the wall captions in place.
        /// </summary>
        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("tabHorizontalServiceHoles"),
            @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\CutOpenings.png", "Nogging", "HorizontalServiceHoles");
        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements"),
            @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\AddHor.png", "Nogging", "AddHorElement");
        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("tabVerticalServiceHoles"),
            @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalHoles.png", "Nogging", "AddVerHoles");
        /// <summary>
        /// The log, nailer, siding and batten factories all hide this node and the horizontal
        /// details node. The floor and roof factories leave their visibility as the node record
        /// starts.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("tabDetailsOnStud"),
            @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");
        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("tabDetailsOnHorizontal"),
            @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");
        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionAdditionalStud"),
            @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\AddVer.png", "Nogging", "AddVerElement");

        /// <summary>
        /// Bracing is hidden by the log and nailer sets. In the siding and batten sets its
        /// visibility follows IsConcreteVisible.
        /// </summary>
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionBracing"),
            @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Bracing.png", "Brace", "Bracing");

        /// <summary>
        /// Configuration type. It keeps the enum's default value until a factory, or SetTo from a
        /// factory-built set, assigns it. GetPreviewImage picks its prefix from it, and SetTabNames
        /// passes it to GetTabName.
        /// </summary>
        private ConfigurationType ct;

        /// <summary>
        /// These are plain get/set wrappers. Setting a node property replaces the whole node
        /// object, which is how SetTo swaps one set's nodes into another.
        /// </summary>
        public FrameHostType Ft { get => _ft; set => _ft = value; }
        public ConfigurationType Ct { get => ct; set => ct = value; }
        public TreeNodeInfoVM CommonSettings { get => _commonSettings; set => _commonSettings = value; }
        public TreeNodeInfoVM WallFraming { get => _wallFraming; set => _wallFraming = value; }
        public TreeNodeInfoVM WindowFraming { get => _windowFraming; set => _windowFraming = value; }
        public TreeNodeInfoVM DoorFraming { get => _doorFraming; set => _doorFraming = value; }
        public TreeNodeInfoVM OpeningFraming { get => _openingFraming; set => _openingFraming = value; }
        public TreeNodeInfoVM LConnection { get => _lConnection; set => _lConnection = value; }
        public TreeNodeInfoVM TConnection { get => _tConnection; set => _tConnection = value; }
        public TreeNodeInfoVM FConnection { get => _fConnection; set => _fConnection = value; }
        public TreeNodeInfoVM VConnection { get => _vConnection; set => _vConnection = value; }
        public TreeNodeInfoVM Ridge { get => _ridge; set => _ridge = value; }
        public TreeNodeInfoVM Nogging { get => _nogging; set => _nogging = value; }
        public TreeNodeInfoVM Nogging2 { get => _nogging2; set => _nogging2 = value; }
        public TreeNodeInfoVM VerticalNogging { get => _verticalNogging; set => _verticalNogging = value; }
        public TreeNodeInfoVM CutOpenings { get => _cutOpenings; set => _cutOpenings = value; }
        public TreeNodeInfoVM HorAdditionalElements { get => _horAdditionalElements; set => _horAdditionalElements = value; }
        public TreeNodeInfoVM VertHolesElements { get => _vertHolesElements; set => _vertHolesElements = value; }
        public TreeNodeInfoVM DetailsOnStud { get => _detailsOnStud; set => _detailsOnStud = value; }
        public TreeNodeInfoVM DetailsOnHorElements { get => _detailsOnHorElements; set => _detailsOnHorElements = value; }
        public TreeNodeInfoVM VerAdditionalElements { get => _verAdditionalElements; set => _verAdditionalElements = value; }
        public TreeNodeInfoVM Brace { get => _brace; set => _brace = value; }

        /// <summary>
        /// Builds a set for a host and material. The parameterless constructor runs first. For
        /// floor and roof hosts, a freshly built factory set is then copied in by reference, and
        /// after that the nogging nodes are patched for steel and for host folders. The order
        /// matters: the nogging changes must come after the copy, or they would land on node
        /// objects that the copy replaces.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood)
            :this()
        {
            // SetTo copies the factory's Ft over this value again for non-wall hosts, so it ends
            // the same either way.
            this.Ft = ft;
            // Wall hosts keep the field initializer nodes. Any non-wall host that is not RoofFrame
            // falls back to the floor set.
            if (ft != FrameHostType.WallFrame)
            {
                if (ft == FrameHostType.RoofFrame)
                    GetRoofInfo().SetTo(this);
                else
                    GetFloorInfo().SetTo(this);
            }
            // Steel swaps both nogging icons to the bridging image, retags both as Nogging, and
            // sets the first nogging's preview to Bridging. For non-wall hosts the icons are
            // replaced again below, so on those hosts only the tag and preview changes survive.
            if (mt == StructuralMaterialType.Steel)
            {                                                                                         
                _nogging.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";

                _nogging2.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Bridging.png";
                _nogging2.TAG = "Nogging";
            }
            // This runs for every host and material. On floor and roof hosts it therefore also
            // replaces the Floor- or Roof-prefixed preview that the factory gave this node.
            _nogging2.PreviewResourceImage = "Bridging";
            if (ft != FrameHostType.WallFrame)
            {
                // The enum name becomes a folder name. FloorFrame gives
                // ...\Tree\FloorFrame\Noging.png for the first nogging, and RoofFrame gives
                // ...\Tree\RoofFrame\ContinuousNoging.png for the second. These replace any steel
                // icons set above.
                var s = ft.ToString();
                _nogging.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"\Noging.png";
                _nogging2.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"\ContinuousNoging.png";
            }
        }

        /// <summary>
        /// Field initializers have already built every node, so this only fixes captions that
        /// depend on the active tool state. The factories call this constructor directly, and the
        /// other constructor chains to it, so these captions are present in every set before any
        /// factory changes.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // The caption is the host string from GLOBAL_STATE, one space, then the localized
            // framing word. When the roof tool is active, a dedicated roof caption replaces the
            // whole string.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming");
            if (GLOBAL_STATE.IsRoof())
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof");
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree");
            // Free-end uses a different localization key here than in its field initializer, so
            // this caption is the one that holds.
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection");


        }

        /// <summary>
        /// Builds the floor set in a Wood configuration. It points every icon at the FloorFrame
        /// folder and renames the detail and hole branches with floor caption keys. It shows window
        /// framing and ridge, hides door framing and the L, T and V connections, and prefixes most
        /// preview names with Floor. Free-end connection visibility is left as the node record
        /// starts.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            TreeNodesInfoVM tn = new TreeNodesInfoVM();
            // Ft already defaults to FloorFrame but is set explicitly here. The constructor adopts
            // both Ft and Ct through SetTo, so a floor host ends with Ct Wood.
            tn.Ft = FrameHostType.FloorFrame;
            tn.Ct = ConfigurationType.Wood;
            // All icons here come from the FloorFrame folder. Stud details reuse the horizontal
            // details icon, and the vertical nogging reuses the continuous nogging icon.
            tn.CommonSettings.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Common_Settings.png";
            tn.WallFraming.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Wall_Framing.png";
            tn.WindowFraming.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Window_Framing.png";
            tn.DoorFraming.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Door_Framing.png";
            tn.OpeningFraming.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Opening_Framing.png";
            tn.LConnection.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\L_Connections.png";
            tn.TConnection.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\T_Connections.png";
            tn.FConnection.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Free_End_Connection.png";
            tn.VConnection.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\V_Connections.png";
            tn.Ridge.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Ridge.png";
            tn.Nogging.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Noging.png";
            tn.Nogging2.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\ContinuousNoging.png";
            tn.VerticalNogging.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\ContinuousNoging.png";
            tn.Brace.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Bracing.png";
            tn.HorAdditionalElements.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\AddHor.png";
            tn.VerAdditionalElements.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\AddVer.png";
            tn.CutOpenings.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\CutOpenings.png";
            tn.DetailsOnHorElements.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\DetailsOnHorizontal.png";
            tn.DetailsOnStud.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\DetailsOnHorizontal.png";
            tn.VertHolesElements.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\VerticalHoles.png";

            // Common settings gets a complete preview name rather than a prefix, so its result
            // does not depend on the node's starting preview.
            tn.CommonSettings.PreviewResourceImage = "FloorWallFrame";

            // Floor and roof use caption keys ending in Floor for the detail and hole branches.
            // The additional stud key is the same one the field initializer uses.
            tn.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            tn.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            tn.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            tn.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            tn.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            // On floors only window framing and ridge are forced visible; door framing and the L,
            // T and V connections are hidden.
            tn.WindowFraming.IsVisible= true;
            tn.DoorFraming.IsVisible = false;
            tn.Ridge.IsVisible = true;
            tn.LConnection.IsVisible = false;
            tn.TConnection.IsVisible= false;
            tn.VConnection.IsVisible= false;

            tn.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
            // Prefixing keeps the base name and adds the host in front; for example, a preview
            // named OpeningFrame becomes FloorOpeningFrame. Each call starts from a new instance,
            // so the prefix is applied only once per set. A null preview would become just Floor,
            // because string concatenation treats null as empty.
            var pret = "Floor";
            tn.WallFraming.PreviewResourceImage = pret + tn.WallFraming.PreviewResourceImage;
            tn.WindowFraming.PreviewResourceImage = pret + tn.WindowFraming.PreviewResourceImage;
            tn.DoorFraming.PreviewResourceImage = pret + tn.DoorFraming.PreviewResourceImage;
            tn.OpeningFraming.PreviewResourceImage = pret+tn.OpeningFraming.PreviewResourceImage;
            tn.LConnection.PreviewResourceImage= pret + tn.LConnection.PreviewResourceImage;
            tn.TConnection.PreviewResourceImage = pret + tn.TConnection.PreviewResourceImage;
            tn.FConnection.PreviewResourceImage = pret + tn.FConnection.PreviewResourceImage;
            tn.VConnection.PreviewResourceImage = pret + tn.VConnection.PreviewResourceImage;
            tn.Ridge.PreviewResourceImage = pret + tn.Ridge.PreviewResourceImage;
            tn.Nogging.PreviewResourceImage = pret + tn.Nogging.PreviewResourceImage;
            tn.Nogging2.PreviewResourceImage= pret + tn.Nogging2.PreviewResourceImage;
            tn.VerticalNogging.PreviewResourceImage =pret + tn.VerticalNogging.PreviewResourceImage;
            tn.Brace.PreviewResourceImage = tn.Brace.PreviewResourceImage;

            return tn;
        }
        /// <summary>
        /// Builds the roof set the same way GetFloorInfo builds the floor set. It makes the same
        /// visibility choices and uses the same floor caption keys, but takes icons from the
        /// RoofFrame folder, prefixes preview names with Roof, and uses RoofWallFrame as the common
        /// preview. The wall framing caption keeps what the parameterless constructor chose, which
        /// is the roof caption when GLOBAL_STATE reports a roof.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            TreeNodesInfoVM tn = new TreeNodesInfoVM();
            // Ft and Ct travel into the constructing instance through SetTo, so a roof host ends
            // with Ct Wood.
            tn.Ft = FrameHostType.RoofFrame;
            tn.Ct = ConfigurationType.Wood;
            tn.CommonSettings.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Common_Settings.png";
            tn.WallFraming.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Wall_Framing.png";
            tn.WindowFraming.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Window_Framing.png";
            tn.DoorFraming.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Door_Framing.png";
            tn.OpeningFraming.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Opening_Framing.png";
            tn.LConnection.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\L_Connections.png";
            tn.TConnection.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\T_Connections.png";
            tn.FConnection.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Free_End_Connection.png";
            tn.VConnection.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\V_Connections.png";
            tn.Ridge.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Ridge.png";
            tn.Nogging.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Noging.png";
            tn.Nogging2.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\ContinuousNoging.png";
            tn.VerticalNogging.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\ContinuousNoging.png";
            tn.Brace.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Bracing.png";
            tn.HorAdditionalElements.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\AddHor.png";
            tn.VerAdditionalElements.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\AddVer.png";
            tn.CutOpenings.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\CutOpenings.png";
            tn.DetailsOnHorElements.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\DetailsOnHorizontal.png";
            tn.DetailsOnStud.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\DetailsOnHorizontal.png";
            tn.VertHolesElements.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\VerticalHoles.png";

            // The complete name RoofWallFrame is set directly, in the same way the floor set uses
            // FloorWallFrame.
            tn.CommonSettings.PreviewResourceImage = "RoofWallFrame";

            tn.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            // Roofs reuse the floor caption keys for the detail and hole branches and for the
            // ridge.
            tn.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            tn.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            tn.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            tn.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            tn.WindowFraming.IsVisible = true;
            tn.DoorFraming.IsVisible = false;
            tn.Ridge.IsVisible = true;
            tn.LConnection.IsVisible = false;
            tn.TConnection.IsVisible = false;
            tn.VConnection.IsVisible = false;

            tn.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
          

            // The prefix works as in the floor set: a preview named OpeningFrame becomes
            // RoofOpeningFrame.
            var pret = "Roof";
            tn.WallFraming.PreviewResourceImage = pret + tn.WallFraming.PreviewResourceImage;
            tn.WindowFraming.PreviewResourceImage = pret + tn.WindowFraming.PreviewResourceImage;
            tn.DoorFraming.PreviewResourceImage = pret + tn.DoorFraming.PreviewResourceImage;
            tn.OpeningFraming.PreviewResourceImage = pret + tn.OpeningFraming.PreviewResourceImage;
            tn.LConnection.PreviewResourceImage = pret + tn.LConnection.PreviewResourceImage;
            tn.TConnection.PreviewResourceImage = pret + tn.TConnection.PreviewResourceImage;
            tn.FConnection.PreviewResourceImage = pret + tn.FConnection.PreviewResourceImage;
            tn.VConnection.PreviewResourceImage = pret + tn.VConnection.PreviewResourceImage;
            tn.Ridge.PreviewResourceImage = pret + tn.Ridge.PreviewResourceImage;
            tn.Nogging.PreviewResourceImage = pret + tn.Nogging.PreviewResourceImage;
            tn.Nogging2.PreviewResourceImage = pret + tn.Nogging2.PreviewResourceImage;
            tn.VerticalNogging.PreviewResourceImage = pret + tn.VerticalNogging.PreviewResourceImage;
            tn.Brace.PreviewResourceImage = tn.Brace.PreviewResourceImage;

            return tn;
        }

        /// <summary>
        /// Builds the wood-log wall set on top of a wall, wood instance. It uses Log folder icons,
        /// LogOpeningFrame as the preview for most branches, and a fixed Wood Log caption for the
        /// first nogging. All four connection types are shown. Bracing, ridge, cut openings, stud
        /// details, vertical holes and horizontal details are hidden. GetSidingInfo, and through it
        /// the vertical siding and batten factories, starts from this result.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // Wall on wood means the constructor keeps the initializer nodes and only sets the
            // second nogging's preview name. Every value set below overrides those defaults.
            TreeNodesInfoVM tn = new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Wood);
            // WoodLog makes GetPreviewImage use the Log prefix.
            tn.Ct = ConfigurationType.WoodLog;
            tn.CommonSettings.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Common_Settings.png";
            tn.CommonSettings.PreviewResourceImage = "LogWallFrame";
            tn.WallFraming.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Wall_Framing.png";
            tn.WindowFraming.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Window_Framing.png";
            tn.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            tn.DoorFraming.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Door_Framing.png";
            tn.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            tn.OpeningFraming.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Opening_Framing.png";
            tn.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            tn.LConnection.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\L_Connections.png";
            tn.TConnection.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\T_Connections.png";
            tn.FConnection.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Free_End_Connection.png";
            tn.VConnection.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\V_Connections.png";
            tn.Ridge.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Ridge.png";
            tn.Nogging.PreviewResourceImage = "LogOpeningFrame";
            tn.Nogging.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Noging.png";
            tn.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            tn.Nogging2.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Noging.png";
            tn.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            tn.VerticalNogging.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\SecondaryNoging.png";
            // This is a fixed English caption. GetSidingInfo replaces it with a localized siding
            // caption.
            tn.Nogging.DisplayName = "Wood Log";
            tn.Brace.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Bracing.png";

            // These flags only reach the tabs through SetTo, and only while OPEN_ALL_TREE is off.
            tn.Brace.IsVisible = false;
            tn.Ridge.IsVisible = false;
            tn.LConnection.IsVisible = true;
            tn.TConnection.IsVisible = true;
            tn.VConnection.IsVisible = true;
            tn.FConnection.IsVisible = true;
            tn.CutOpenings.IsVisible = false;
            tn.HorAdditionalElements.IsVisible = true;
            tn.DetailsOnStud.IsVisible = false;
            tn.VerAdditionalElements.IsVisible = true;
            tn.VertHolesElements.IsVisible = false;
            tn.DetailsOnHorElements.IsVisible = false;

            // These come after the earlier preview assignments, so door framing ends with the
            // bottom-plate-cut preview rather than LogOpeningFrame.
            tn.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            tn.LConnection.PreviewResourceImage = "LogOpeningFrame";
            tn.TConnection.PreviewResourceImage = "LogOpeningFrame";
            tn.FConnection.PreviewResourceImage = "LogOpeningFrame";
            tn.VConnection.PreviewResourceImage = "LogOpeningFrame";
            tn.Nogging2.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
            return tn;
        }



        /// <summary>
        /// Stworzenie wartości TreeNodesInfoVM dla typu Nailer.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, ConfigurationType cf)
        {
            // Starts from a wall, wood instance as the log set does, but keeps the caller's
            // configuration type, uses Nail folder icons, and sets NailerWallFrame as the common
            // preview. Bracing, stud details, cut openings, vertical holes and horizontal details
            // are hidden. Both additional element branches and the second nogging are shown. The
            // first nogging is shown unless the concrete rule hides it, and the T connection ends
            // up visible. Other preview names keep the constructor's values.
            var wallInfo = new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Wood);
            // Because the caller supplies the type, the caller also decides which prefix
            // GetPreviewImage picks. A type that is not listed there gets an empty prefix.
            wallInfo.Ct = cf;
            wallInfo.CommonSettings.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Common_Settings.png";
            wallInfo.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            wallInfo.WallFraming.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Wall_Framing.png";
            wallInfo.WindowFraming.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Window_Framing.png";
            wallInfo.DoorFraming.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Door_Framing.png";
            wallInfo.OpeningFraming.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Opening_Framing.png";
            wallInfo.LConnection.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\L_Connections.png";
            wallInfo.TConnection.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\T_Connections.png";
            wallInfo.FConnection.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Free_End_Connection.png";
            wallInfo.VConnection.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\V_Connections.png";
            wallInfo.Ridge.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Ridge.png";
            wallInfo.Nogging.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Noging.png";
            wallInfo.Nogging2.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Noging.png";
            wallInfo.VerticalNogging.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\SecondaryNoging.png";
            wallInfo.Brace.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Bracing.png";

            wallInfo.Brace.IsVisible = false;
            // This is evaluated from GLOBAL_STATE and GLOBAL_SETTINGS at build time. Building the
            // set while the concrete tool is active with OPEN_ALL_TREE off hides the first
            // nogging.
            wallInfo.Nogging.IsVisible = IsHorizontalNoggingVisible(wallInfo.Ct);
            wallInfo.Nogging2.IsVisible = true; 
            wallInfo.TConnection.IsVisible = false;
            wallInfo.DetailsOnStud.IsVisible = false;
            wallInfo.CutOpenings.IsVisible = false;
            wallInfo.HorAdditionalElements.IsVisible = true;
            wallInfo.VerAdditionalElements.IsVisible = true;
            wallInfo.VertHolesElements.IsVisible = false;
            wallInfo.DetailsOnHorElements.IsVisible = false;
            wallInfo.TConnection.IsVisible = true;
            return wallInfo;
        }

        /// <summary>
        /// Takes the full siding set for the host, then forces vertical-siding previews and icons
        /// on top. None of these assignments depends on the host, so they apply to floor and roof
        /// sets too. The common settings icon ends as the vertical nogging image.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM tn = GetSidingInfo(ft);
            // VerticalSiding makes GetPreviewImage use the VerticalSiding prefix for stud
            // previews.
            tn.Ct = ConfigurationType.VerticalSiding;
            tn.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            tn.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            tn.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            tn.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            tn.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            // Door framing shows the bottom-plate-cut preview under the vertical siding prefix.
            tn.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            tn.Nogging2.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
            // Both nogging previews keep the log names even in the vertical siding set.
            tn.Nogging.PreviewResourceImage = "LogOpeningFrame";
            tn.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            tn.VerticalNogging.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\Noging.png";
            tn.VerticalNogging.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";
            tn.CommonSettings.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";
            return tn;
        }

        /// <summary>
        /// Extends the log set. Shared steps set Siding as the type and load localized siding
        /// captions. The host then decides the layout. Floor and roof hosts get a flooring layout
        /// from the Floor_Flooring or Roof_Flooring folder with flooring captions. Wall hosts get
        /// vertical-siding icons and wall-style previews. The tail after the branch applies to both
        /// and sets ridge, cut openings, additional elements, bracing and detail visibility last.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM tn = TreeNodesInfoVM.GetLogInfo(ft);
            // The type is set before the branch so the visibility helpers receive Siding, although
            // those helpers only consult the global concrete state.
            tn.Ct = ConfigurationType.Siding;
            tn.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            tn.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            tn.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding");
            if (ft != FrameHostType.WallFrame)
            {
                // For example, RoofFrame gives s = Roof, so the common icon resolves to
                // ...\Tree\Roof_Flooring\Common_Settings.png. FloorFrame, and any other non-wall
                // host, gives Floor.
                var s = "Floor";
                if (ft == FrameHostType.RoofFrame)
                    s = "Roof";
                tn.CommonSettings.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Flooring\Common_Settings.png";
                tn.CommonSettings.PreviewResourceImage = "FlooringWallFrame";

                tn.WallFraming.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Flooring\Wall_Framing.png";
                tn.WindowFraming.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Flooring\Window_Framing.png";
                tn.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                tn.DoorFraming.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Flooring\Door_Framing.png";
                tn.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                tn.OpeningFraming.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Flooring\Opening_Framing.png";
                tn.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                tn.LConnection.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Flooring\L_Connections.png";
                tn.TConnection.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Flooring\T_Connections.png";
                tn.FConnection.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Flooring\Free_End_Connection.png";
                tn.VConnection.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Flooring\V_Connections.png";
                tn.Ridge.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Flooring\Ridge.png";
                tn.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // On flooring, both nogging nodes reuse the flooring common settings icon.
                tn.Nogging.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Flooring\Common_Settings.png";
                tn.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                tn.Nogging2.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Flooring\Common_Settings.png";
                tn.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                // The vertical nogging has its own flooring icon, FLFlooring.png, in the same
                // folder.
                tn.VerticalNogging.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Flooring\FLFlooring.png";

                // This is a fixed English caption for the second nogging. The localized flooring
                // captions below go to the first nogging and the vertical nogging.
                tn.Nogging2.DisplayName = "Flooring";

                tn.Brace.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Flooring\Bracing.png";
                tn.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                // On flooring, wall, window and free-end branches plus both flooring noggings are
                // shown; door, L, V and T connections and bracing are hidden. Ridge and bracing
                // are decided again after the branch.
                tn.WallFraming.IsVisible = true;
                tn.WindowFraming.IsVisible = true;
                tn.DoorFraming.IsVisible = false;
                tn.LConnection.IsVisible = false;
                tn.FConnection.IsVisible = true;
                tn.Ridge.IsVisible = IsRidgeVisible(tn.Ct);
                tn.VConnection.IsVisible = false;
                tn.TConnection.IsVisible = false;
                tn.Nogging2.IsVisible = true;
                tn.Brace.IsVisible = false;
                tn.VerticalNogging.IsVisible = true;
                tn.Nogging.IsVisible = IsHorizontalNoggingVisible(tn.Ct);
                tn.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring");
                tn.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring");
                // Additional element and cut-opening icons come from the FloorFrame or RoofFrame
                // folders rather than the flooring ones.
                tn.VerAdditionalElements.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"Frame\AddVer.png";
                tn.HorAdditionalElements.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"Frame\AddHor.png";
                tn.CutOpenings.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"Frame\CutOpenings.png";

            }
            else
            {
                // On walls, the vertical nogging uses the vertical siding preview and icons.
                tn.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";

                tn.VerticalNogging.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\Noging.png";
                // On walls, the second nogging uses the NoggingNotAlternating preview name.
                tn.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                tn.Nogging2.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
                tn.VerticalNogging.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";

                // Wall siding takes the log previews: the bottom-plate-cut preview for doors and
                // LogOpeningFrame for the connections.
                tn.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                tn.LConnection.PreviewResourceImage = "LogOpeningFrame";
                tn.TConnection.PreviewResourceImage = "LogOpeningFrame";
                tn.FConnection.PreviewResourceImage = "LogOpeningFrame";
                tn.VConnection.PreviewResourceImage = "LogOpeningFrame";

                
                // Wall siding shows the L, free-end and T connections. V connection visibility
                // stays as the log set left it, which is visible.
                tn.LConnection.IsVisible = true;
                tn.FConnection.IsVisible = true;
   

                tn.Ridge.IsVisible = IsRidgeVisible(tn.Ct);
                tn.TConnection.IsVisible = true;
            }
            // This tail applies to both branches and runs last, so it overrides them. Cut openings
            // become visible even though the log set hid them, and ridge and bracing follow
            // IsConcreteVisible. Stud details, vertical holes and horizontal details stay hidden.
            tn.CutOpenings.IsVisible = true;
            tn.Ridge.IsVisible = IsRidgeVisible(tn.Ct);
            tn.HorAdditionalElements.IsVisible = true;
            tn.VerAdditionalElements.IsVisible = true;
            tn.Brace.IsVisible= IsBraceVisible(tn.Ct);
            tn.DetailsOnStud.IsVisible = false;
            tn.VertHolesElements.IsVisible = false;
            tn.DetailsOnHorElements.IsVisible = false;


            return tn;
        }


        /// <summary>
        /// The three visibility helpers ignore their configuration argument and all defer to
        /// IsConcreteVisible, so ridge, bracing and horizontal nogging are shown or hidden
        /// together.
        /// </summary>
        private static bool IsRidgeVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsBraceVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsHorizontalNoggingVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Czy Widoczne dla Betona
        /// </summary>
        /// <returns></returns>
        public static bool IsConcreteVisible()
        {
            // Returns false only when the concrete tool is active and OPEN_ALL_TREE is off. The
            // concrete tool with OPEN_ALL_TREE on returns true, and so does any other tool,
            // whatever the setting.
            return !(GLOBAL_STATE.IsConcreteTool() && !GLOBAL_SETTINGS.OPEN_ALL_TREE);
        }
        /// <summary>
        /// Extends the siding set for battens. Most branches get the BattenOpeningFrame preview,
        /// then the host decides the rest. Floor and roof hosts use the Floor_Batten or Roof_Batten
        /// folders and hide the L and T connections and the second nogging. Wall hosts use
        /// horizontal nailer captions and icons. At the end the vertical nogging caption is reset
        /// for both, replacing the siding or flooring caption.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            TreeNodesInfoVM tn = GetSidingInfo(ft);
            // Batting makes GetPreviewImage use the Batten prefix.
            tn.Ct = ConfigurationType.Batting;
            tn.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // Both branches below replace this caption, so it does not reach the result.
            tn.Nogging.DisplayName = "Horizontal Siding";
            // These preview names override the log and siding values for every host. The floor and
            // roof branch then changes the connection previews again.
            tn.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            tn.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            tn.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            tn.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            tn.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            tn.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            tn.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            tn.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            tn.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            tn.VConnection.PreviewResourceImage = "BattenOpeningFrame";

            // For example, FloorFrame gives ...\Tree\Floor_Batten\Common_Settings.png, and
            // RoofFrame gives the Roof_Batten folder.
            if (ft != FrameHostType.WallFrame)
            {
                var s = "Floor";
                if (ft == FrameHostType.RoofFrame)
                    s = "Roof";
                tn.CommonSettings.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Batten\Common_Settings.png";
                tn.WallFraming.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Batten\Wall_Framing.png";
                tn.WindowFraming.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Batten\Window_Framing.png";
                tn.DoorFraming.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Batten\Door_Framing.png";
                tn.OpeningFraming.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Batten\Opening_Framing.png";
                tn.LConnection.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Batten\L_Connections.png";
                tn.TConnection.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Batten\T_Connections.png";
                tn.FConnection.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Batten\Free_End_Connection.png";
                tn.VConnection.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Batten\V_Connections.png";
                tn.Ridge.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Batten\Ridge.png";
                tn.Nogging.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Batten\Noging.png";
                tn.Nogging2.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Batten\Noging.png";
                // The vertical nogging takes its icon from the FloorFrame or RoofFrame folder, not
                // the batten folder.
                tn.VerticalNogging.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"Frame\ContinuousNoging.png";
                tn.Brace.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + s + @"_Batten\Bracing.png";
                // BattenWallFrame replaces the SidingWallFrame preview set above.
                tn.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                tn.Nogging.DisplayName = "Batten";
                // L, T and free-end connections switch to the BattenFreeEnd preview on floors and
                // roofs. The V connection keeps BattenOpeningFrame.
                tn.LConnection.PreviewResourceImage = "BattenFreeEnd";
                tn.TConnection.PreviewResourceImage = "BattenFreeEnd";
                tn.FConnection.PreviewResourceImage = "BattenFreeEnd";
                // On floors and roofs the L and T connections and the second nogging are hidden.
                // The free-end connection, the wall branch and the vertical nogging are shown.
                tn.WallFraming.IsVisible = true;
                tn.LConnection.IsVisible = false;
                tn.FConnection.IsVisible = true;
                tn.Ridge.IsVisible = TreeNodesInfoVM.IsRidgeVisible(tn.Ct);
                tn.TConnection.IsVisible = false;
                tn.Nogging2.IsVisible = false;
                tn.VerticalNogging.IsVisible = true;

            }
            else
            {
                tn.VerticalNogging.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\SecondaryNoging.png";

                // Wall battens caption both noggings as horizontal nailers.
                tn.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer");
                tn.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2");
                tn.Nogging.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";

                tn.Nogging.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\HorizontalNailer\Noging.png";
                // On wall hosts, the common settings node takes the horizontal nailer icon and the
                // HorizontalNailerWallFrame preview.
                tn.CommonSettings.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\HorizontalNailer\Noging.png";
                tn.Nogging2.ResourceImage = @"pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
                tn.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";

                tn.LConnection.IsVisible = true;
                tn.FConnection.IsVisible = true;
                tn.Ridge.IsVisible = TreeNodesInfoVM.IsRidgeVisible(tn.Ct);
            }
            // This runs for every host and replaces the siding or flooring caption with the plain
            // vertical nogging caption.
            tn.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree");
            
            
            return tn;
        }

        /// <summary>
        /// Copies the host type, configuration type and every node reference from this set into the
        /// target. Afterwards both objects share the same node instances, so a change made through
        /// one shows through the other. A null target is ignored. The constructor uses this to
        /// adopt a factory-built set.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                // Ct and Ft are copied too, so a constructor adopting the floor or roof set ends
                // with Ct Wood.
                TreeInfo.Ct = Ct;
                TreeInfo.Ft = Ft;

                TreeInfo.CommonSettings = CommonSettings;
                TreeInfo.WallFraming = WallFraming;
                TreeInfo.WindowFraming = WindowFraming;
                TreeInfo.DoorFraming = DoorFraming;
                TreeInfo.OpeningFraming = OpeningFraming;
                TreeInfo.LConnection = LConnection;
                TreeInfo.TConnection = TConnection;
                TreeInfo.FConnection = FConnection;
                TreeInfo.VConnection = VConnection;
                TreeInfo.Ridge = Ridge;
                TreeInfo.Nogging = Nogging;
                TreeInfo.Nogging2 = Nogging2;
                TreeInfo.VerticalNogging = VerticalNogging;
                TreeInfo.Brace = Brace;
                TreeInfo.CutOpenings = CutOpenings;
                TreeInfo.HorAdditionalElements = HorAdditionalElements;
                TreeInfo.VerAdditionalElements = VerAdditionalElements;
                TreeInfo.VertHolesElements = VertHolesElements;
                TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
                TreeInfo.DetailsOnStud = DetailsOnStud;
            }

        }

        /// <summary>
        /// Writes this set's captions, icons and visibility onto the live tree tabs, matching each
        /// tab by a fixed tag. Each lookup has its own try, so a failure for one tag does not stop
        /// the others; a null collection, for example, makes FirstOrDefault throw. A tag with no
        /// tab yields null, which the private overload ignores. When tags are duplicated, only the
        /// first matching tab is updated.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                // Tags are fixed strings here and are not read from the node records' own tags.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), this.CommonSettings);
            }
            catch
            {

            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), this.WallFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), this.WindowFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), this.DoorFraming);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), this.OpeningFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), this.LConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), this.TConnection);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), this.FConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), this.VConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), this.Ridge);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), this.Nogging);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), this.Nogging2);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), this.VerticalNogging);
            }
            catch { }

            try
            {
                // Bridging and Bridging2 tabs get the same node data as Nogging and Nogging2, so
                // the nogging captions and icons reach whichever of these tags the collection
                // uses.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), this.Nogging);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), this.Nogging2);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), this.CutOpenings);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), this.Brace);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), this.HorAdditionalElements);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), this.VerAdditionalElements);
            }
            catch { }
            try
            {
                // The tab tag is VerHoleElements, while the property is VertHolesElements.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), this.VertHolesElements);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), this.DetailsOnHorElements);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), this.DetailsOnStud);
            }
            catch { }

        }

        /// <summary>
        /// Copies caption, icon path and visibility from one node record to one tab. While
        /// OPEN_ALL_TREE is on, visibility is left alone, so every tab keeps the visibility it
        /// already had. A null tab is skipped. A null node record throws on its first read, before
        /// anything is written, and the exception is swallowed.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                        realNode.IsVisible = nodeInfo.IsVisible;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Maps a tab tag and stud type to a preview image name: a prefix chosen from the
        /// configuration type, followed by a fixed base name chosen by tag and stud type. For
        /// example, Ct Batting with tag DoorFraming and KingStud gives
        /// BattenDoorFraming_King_Studs. Ct Wood on a wall host with tag WindowFraming and SillStud
        /// gives WindowFraming_Sill.
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            // The prefix stays empty for Wood on a wall host and for any configuration not listed.
            string Ret = "";
            switch (Ct)
            {
                case ConfigurationType.VerticalSiding:
                    Ret = "VerticalSiding";
                    break;
                case ConfigurationType.WoodLog:
                case ConfigurationType.Siding:
                    Ret = "Log";
                    break;
                case ConfigurationType.Batting:
                    Ret = "Batten";
                    break;
                // Wood uses the Floor prefix for every non-wall host, roof included.
                case ConfigurationType.Wood:
                    if (Ft != FrameHostType.WallFrame)
                        Ret = "Floor";
                    break;
            }
            try
            {
                switch (tag)
                {
                    // Opening and window tags share the window image names.
                    case "OpeningFraming":
                    case "WindowFraming":
                        switch (studType)
                        {
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return Ret + "WindowFraming_Header";
                            case StudType.KingStud:
                                return Ret + "WindowFraming_King_Studs";
                            case StudType.SillStud:
                                return Ret + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return Ret + "WindowFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return Ret + "WindowFraming_Top_Trimmer_Studs";
                            case StudType.BottomCripleStud:
                                return Ret + "WindowFraming_Bottom_Cripple_Studs";
                            case StudType.TopCrippleStud:
                                return Ret + "WindowFraming_Top_Cripple_Studs";
                            case StudType.BottomTrimmerStud:
                                return Ret + "WindowFraming_Bottom_Trimmer_Studs";
                            default:
                                break;
                        }
                        // Stud types without a window image fall back to the window node's own
                        // preview, which is returned without the prefix.
                        return WindowFraming.PreviewResourceImage;
                    case "DoorFraming":
                        switch (studType)
                        {
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return Ret + "DoorFraming_Header";
                            case StudType.KingStud:
                                return Ret + "DoorFraming_King_Studs";
                            // Door sills reuse the window sill image name.
                            case StudType.SillStud:
                                return Ret + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return Ret + "DoorFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return Ret + "DoorFraming_Top_Trimmer_Studs";
                            case StudType.TopCrippleStud:
                                return Ret + "DoorFraming_Top_Cripple_Studs";
                            // Bottom trimmer and bottom cripple studs have no door image, so they
                            // fall through to the door node's preview.
                            case StudType.BottomTrimmerStud:
                            case StudType.BottomCripleStud:
                            default:
                                break;
                        }
                        return DoorFraming.PreviewResourceImage;
                    // Any other tag, null included, lands here and is resolved by stud type. Only
                    // bottom plates and nogging studs also read the tag.
                    default:
                        switch (studType)
                        {
                            case StudType.TopStud:
                                return Ret + "WallFraming_Top_Plate";
                            case StudType.BottomStud:
                                // The tag picks the bottom plate variant: Bottom_Plate_Cut,
                                // Bottom_Plate__Not_Cut with its double underscore, or the plain
                                // plate for any other tag.
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return Ret + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return Ret + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return Ret + "WallFraming_Bottom_Plate";
                                }
                            case StudType.VerticalStud:
                                return Ret + "WallFraming_Vertical_Stud";
                            case StudType.NoggingStud:
                                // Nogging studs use the tag itself as the base name; for example,
                                // Ct WoodLog with tag Nogging gives LogNogging.
                                return Ret + tag;
                            case StudType.WallEndFEnd:
                            default:
                                // Wall-end free-end studs and any unlisted stud type share the
                                // generic opening image; with the Log prefix that is
                                // LogOpeningFrame.
                                return Ret + "OpeningFrame";
                        }
                }
            }
            catch
            {

            }
            // This is reached only when something inside the try throws, such as a null
            // WindowFraming or DoorFraming node, because every path inside returns.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Renames the rule parameter providers inside each tree tab from stud type names. Tabs
        /// with the five listed tags are skipped. In every other tab, each provider except
        /// CustomDisplayName is named by GetTabName plus a suffix for numbered nogging types.
        /// Double-tab opening providers also have their nested providers renamed, one level down. A
        /// fault while renaming one tab abandons the rest of that tab, and the loop moves on to the
        /// next.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (NameIRuleParameterProviderExtended item in treeTabs)
                    {
                        try
                        {
                            // Null tabs, and tabs without a provider list, are skipped.
                            if (item?.RuleParamProvider != null)
                            {
                                switch (item.TAG)
                                {
                                    case "DetailsOnHorElements":
                                    case "VerHoleElements":
                                    case "DetailsOnStud":
                                    case "AdditionalDetails":
                                    case "HorAdditionalElements":
                                        break;
                                    default:
                                        foreach (IRuleParameterExtendedProvider i in item.RuleParamProvider)
                                        {
                                            // CustomDisplayName providers are left alone, nested
                                            // providers included. The skip list below only
                                            // preserves a provider's own name, so nested providers
                                            // under a skipped tag are still visited.
                                            if (i.TAG != "CustomDisplayName")
                                            {
                                                switch (i.TAG)
                                                {
                                                    case "CustomHeaderSill":
                                                    case "JoinedOpeningBottomTrimmer":
                                                    case "JoinedTrimmerCustomType":
                                                        break;
                                                    default:
                                                        // The provider's GroupName is the fallback when no
                                                        // stud type name is found.
                                                        var txt = GetTabName(Ct, i.TAG, i.GroupName, i.StudsType, mt);
                                                        // Numbered types get a suffix. A nogging info
                                                        // appends a Roman number derived from its index, and
                                                        // a nogging block appends its own index string.
                                                        // Other providers take the name unchanged.
                                                        switch (i)
                                                        {
                                                            case NoggingInfoVM no:
                                                                i.DisplayName = txt + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(no.Index);
                                                                break;
                                                            case NoggingBlockVm b:
                                                                i.DisplayName = txt + b.GetIndexString();
                                                                break;
                                                            default:
                                                                i.DisplayName = txt;
                                                                break;
                                                        }
                                                        break;
                                                }

                                                // Nested lists are found by checking whether a rule
                                                // parameter's value is a provider collection, and
                                                // only that one level is walked.
                                                if (i is DoubleTabOpeningRuleParameterProviderBase db)
                                                {
                                                    // This has its own try, so a failure among nested
                                                    // providers leaves the outer loop running for the
                                                    // remaining providers of the tab.
                                                    try
                                                    {
                                                        var col = db.RuleParameters;
                                                        foreach (var rp in col)
                                                        {
                                                            if (rp.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> col2)
                                                            {
                                                                foreach (var ip in col2)
                                                                {
                                                                    if (ip != null)
                                                                    {
                                                                        // The nested skip list is shorter than the outer
                                                                        // one: joined trimmer and joined bottom trimmer
                                                                        // providers are renamed here even though the outer
                                                                        // level skips them.
                                                                        switch (ip.TAG)
                                                                        {
                                                                            case "CustomHeaderSill":
                                                                            case "CustomDisplayName":
                                                                                break;
                                                                            default:
                                                                                var txt = GetTabName(Ct, ip.TAG, ip.GroupName, ip.StudsType, mt);

                                                                                switch (ip)
                                                                                {
                                                                                    case NoggingInfoVM no:
                                                                                        ip.DisplayName = txt + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(no.Index);
                                                                                        break;
                                                                                    case NoggingBlockVm b:
                                                                                        ip.DisplayName = txt + b.GetIndexString();
                                                                                        break;
                                                                                    default:
                                                                                        ip.DisplayName = txt;
                                                                                        break;
                                                                                }
                                                                                break;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    catch
                                                    {

                                                    }
                                                }
                                            }
                                        }
                                        break;
                                }


                            }
                        }
                        catch
                        {

                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Returns a stud-type-based name when the stud type is valid and StudTypeUtilities gives a
        /// non-blank result for this configuration, material and tag. Otherwise it returns
        /// defaultValue, including when that lookup throws. For example, StudType.INVALID returns
        /// defaultValue at once without calling the lookup.
        /// </summary>
        private string GetTabName(ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            try
            {
                if (st != StudType.INVALID)
                {
                    var s = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    // Null, empty and whitespace-only results all count as no name, so the
                    // caller's group name is used instead.
                    if (!string.IsNullOrWhiteSpace(s))
                        return s;
                }
            }
            catch
            {

            }
            return defaultValue;
        }
    }
}
