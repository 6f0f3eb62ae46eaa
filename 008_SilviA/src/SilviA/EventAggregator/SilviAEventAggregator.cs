using Prism.Events;

namespace SilviA.EventAggregator
{
    /// <summary>
    /// The program's one event aggregator.
    /// </summary>
    public static class SilviAEventAggregator
    {
        public static IEventAggregator Instance { get; } = new Prism.Events.EventAggregator();
    }

    /// <summary>
    /// The product list has been updated.
    /// </summary>
    public class ProduktlistaUppdaterad
    {
    }

    public class ProduktlistaUppdateradEvent : PubSubEvent<ProduktlistaUppdaterad>
    {
    }
}
