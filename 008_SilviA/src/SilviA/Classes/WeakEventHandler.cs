/*
 * Holds an event subscriber only through a weak reference; each time Handler fires, it rebuilds
 * the delegate for the stored method while the target is alive and does nothing once the target
 * has been collected.
 */
using System;
using System.Diagnostics;
using System.Reflection;
namespace SilviA.Classes
{
    [DebuggerNonUserCode]
    public sealed class WeakEventHandler<TEventArgs> where TEventArgs : EventArgs
    {
        readonly WeakReference weakTarget;
        readonly MethodInfo method;

        public WeakEventHandler(EventHandler<TEventArgs> callback)
        {
            method = callback.Method;
            // Passing true keeps tracking the target through finalization.
            weakTarget = new WeakReference(callback.Target, true);
        }

        [DebuggerNonUserCode]
        public void Handler(object sender, TEventArgs e)
        {
            object target = weakTarget.Target;
            if (target != null)
            {
                var callback = (Action<object, TEventArgs>)Delegate.CreateDelegate(typeof(Action<object, TEventArgs>),
                                    target, method, true);
                if (callback != null)
                {
                    callback(sender, e);
                }
            }
        }
    }
}
