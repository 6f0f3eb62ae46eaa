// Stand-in for Prism's event aggregator, namespace Prism.Events, written for SilviA. It covers only
// what SilviA calls: GetEvent<TEvent>() gives one event object per event type, and Publish on a
// PubSubEvent<T> calls every action subscribed to it, on the publisher's thread, in the order of
// subscription.
using System;
using System.Collections.Generic;

namespace Prism.Events
{
    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : new();
    }

    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, object> events = new Dictionary<Type, object>();

        public TEventType GetEvent<TEventType>() where TEventType : new()
        {
            lock (events)
            {
                if (!events.TryGetValue(typeof(TEventType), out object pubSubEvent))
                {
                    pubSubEvent = new TEventType();
                    events.Add(typeof(TEventType), pubSubEvent);
                }
                return (TEventType)pubSubEvent;
            }
        }
    }

    /// <summary>Returned by Subscribe; it identifies the subscription.</summary>
    public class SubscriptionToken
    {
    }

    public class PubSubEvent<TPayload>
    {
        private readonly List<Action<TPayload>> subscribers = new List<Action<TPayload>>();

        public SubscriptionToken Subscribe(Action<TPayload> action)
        {
            lock (subscribers)
            {
                subscribers.Add(action);
            }
            return new SubscriptionToken();
        }

        public void Publish(TPayload payload)
        {
            Action<TPayload>[] actions;
            lock (subscribers)
            {
                actions = subscribers.ToArray();
            }
            foreach (Action<TPayload> action in actions)
            {
                action(payload);
            }
        }
    }
}
