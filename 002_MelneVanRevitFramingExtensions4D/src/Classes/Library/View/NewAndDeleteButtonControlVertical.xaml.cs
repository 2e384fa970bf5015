/*
 * Code-behind for a WPF user control whose layout and buttons are declared in its XAML markup.
 */
using System.Windows.Controls;

namespace MelneVan.Revit.FramingExtensions4D.Classes.Library.View {
    /// <summary>UserControl : NewAndDeleteButtonControlVertical.xaml</summary>
    public partial class NewAndDeleteButtonControlVertical : UserControl {
        public NewAndDeleteButtonControlVertical() {
            // Loads the XAML-declared content; without this call the control would render empty.
            InitializeComponent();
        }
    }
}
