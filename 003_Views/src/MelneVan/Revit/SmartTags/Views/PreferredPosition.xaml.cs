/*
 * WPF user control; the constructor just calls InitializeComponent to load its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace MelneVan.Revit.SmartTags.Views
{
    public partial class PreferredPosition : UserControl
    {
        public PreferredPosition()
        {
            InitializeComponent();
        }
    }
}
