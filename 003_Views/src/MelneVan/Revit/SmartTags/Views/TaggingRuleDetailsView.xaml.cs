/*
 * WPF user control code-behind; the constructor does nothing except call InitializeComponent,
 * which builds its elements from XAML.
 */
using Ac.Mui;
using System.Windows;
using System.Windows.Controls;

namespace MelneVan.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for TaggingRuleDetailsView.xaml
    /// </summary>
    public partial class TaggingRuleDetailsView : UserControl
    {
        public TaggingRuleDetailsView()
        {
            InitializeComponent();
        }
    }
}
