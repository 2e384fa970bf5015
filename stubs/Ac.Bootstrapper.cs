// Stand-in for the maker's shared framework (Ac.Bootstrapper): an argument handed to a started tool.
// Not the add-in's code.
namespace Ac.Bootstrapper
{
    public interface IArgument<T>
    {
        T Value { get; }
    }
}
