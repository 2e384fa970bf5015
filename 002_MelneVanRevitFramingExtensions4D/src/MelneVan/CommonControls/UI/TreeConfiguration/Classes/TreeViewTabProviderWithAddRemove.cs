using System;
using System.Windows.Input;
using MelneVan.Wpf.Extensions.EventsHandlers.WeakAction;

namespace MelneVan.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// Tab whose New and Delete buttons hand the tab itself to the add and remove actions, each
    /// only when its can-add or can-remove check allows it.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private readonly WeakFunc<bool> _canAddTab;
        private readonly WeakFunc<bool> _canRemoveTab;

        /// <summary>
        /// A missing action does nothing; a missing check always allows.
        /// </summary>
        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab = null,
            WeakFunc<bool> canRemoveTab = null)
        {
            _addTabAction = addTabAction;
            _removeTabAction = removeTabAction;
            _canAddTab = canAddTab;
            _canRemoveTab = canRemoveTab;
            AddTabCommand = new TabCommand(AddTab);
            RemoveTabCommand = new TabCommand(RemoveTab);
        }

        /// <summary>
        /// Pack URI of the image shown inside the tab.
        /// </summary>
        public string TabInnerImage { get; set; }

        public bool TabOutterImageVisible { get; set; }

        /// <summary>
        /// The settings object the tab's content edits.
        /// </summary>
        public object Data { get; set; }

        /// <summary>
        /// Bound to the New button.
        /// </summary>
        public ICommand AddTabCommand { get; }

        /// <summary>
        /// Bound to the Delete button.
        /// </summary>
        public ICommand RemoveTabCommand { get; }

        private void AddTab()
        {
            if (_canAddTab == null || _canAddTab.Execute())
                _addTabAction?.Execute(this);
        }

        private void RemoveTab()
        {
            if (_canRemoveTab == null || _canRemoveTab.Execute())
                _removeTabAction?.Execute(this);
        }

        /// <summary>
        /// Button command that always stays enabled; the checks run when it is clicked.
        /// </summary>
        private class TabCommand : ICommand
        {
            private readonly Action _execute;

            public TabCommand(Action execute)
            {
                _execute = execute;
            }

            public event EventHandler CanExecuteChanged { add { } remove { } }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                _execute();
            }
        }
    }
}
