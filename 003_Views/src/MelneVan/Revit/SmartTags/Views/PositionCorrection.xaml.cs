/*
 * WPF user control code-behind whose constructor only builds the element tree declared in its
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace MelneVan.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for PositionCorrection.xaml
    /// </summary>
    public partial class PositionCorrection : UserControl
    {
        public PositionCorrection()
        {
            InitializeComponent();
        }
    }
}
