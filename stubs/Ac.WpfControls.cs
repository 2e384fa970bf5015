// Stand-in for the maker's shared WPF controls (Ac.WpfControls). The add-in only creates the control
// to load its assembly early, so no member is called. Not the add-in's code.
namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
    }
}
