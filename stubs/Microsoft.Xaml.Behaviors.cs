// Stand-in for the Microsoft.Xaml.Behaviors package (not served here). The add-in only creates a
// PlaySoundAction to load the assembly early, so no member is called. Not the add-in's code.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
