/*
 * WPF user control with no logic beyond loading its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MelneVan.Revit.SmartTags.Views
{
    public partial class Leader : UserControl
    {
        public Leader()
        {
            InitializeComponent();
        }
    }
}
