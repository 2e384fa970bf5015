/*
 * WPF user control code-behind; its constructor only loads the XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace MelneVan.Revit.SmartTags.Views
{
    public partial class CommonSettings : UserControl
    {
        public CommonSettings()
        {
            InitializeComponent();
        }
    }
}
