// Stand-in for Prism's event aggregator events (package Prism.Core, not served here). The add-in
// only declares its events on it, so it has no members yet. Not the add-in's code.
namespace Prism.Events
{
    public class PubSubEvent<TPayload>
    {
    }
}
