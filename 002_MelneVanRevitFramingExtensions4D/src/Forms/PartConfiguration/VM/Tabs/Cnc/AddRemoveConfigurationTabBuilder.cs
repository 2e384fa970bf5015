/*
 * Assembles a TreeViewTabProviderWithAddRemove through chained calls. InitNew creates an empty
 * builder, and each Set method stores one value and returns the same builder, so the calls can
 * come in any order. Build passes the stored add and remove actions to the provider's constructor
 * and copies the other fields into its properties. Nothing is checked, so any value that was never
 * set reaches the provider as null; the inner image is the exception, because it starts with a
 * default pack URI.
 */
using MelneVan.CommonControls.UI.TreeConfiguration.Classes;
using MelneVan.Wpf.Extensions.EventsHandlers.WeakAction;

namespace MelneVan.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class AddRemoveConfigurationTabBuilder
    {
        /// <summary>
        /// This default stays in use unless SetTabInnerImage replaces it, and passing null to that
        /// method stores null here.
        /// </summary>
        private string _tabInnerImage = "pack://application:,,,/MelneVan.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";
        private string _tagName;
        private string _displayName;
        /// <summary>
        /// No setter assigns this field or _groupBoxDisplayName, so every built provider gets false
        /// and null for them.
        /// </summary>
        private bool _tabOutterImageVisible;
        private string _groupBoxDisplayName;
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove>_removeTabAction;
        private object _dataContext;

        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        /// <summary>
        /// Each call builds a new provider from the current fields, so one builder can produce
        /// several tabs. All of them then share the same data context object.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build()
        {
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };
        }
    }
}
