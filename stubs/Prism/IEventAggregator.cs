// Stand-in for the Prism package (not served by the registry here): only the type this program
// names. The program hands an event aggregator on and calls none of its members.
namespace Prism.Events
{
    public interface IEventAggregator
    {
    }
}
