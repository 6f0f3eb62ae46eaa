/*
 * Wraps a System.Threading.Timer so an EventHandler fires after dueTime milliseconds and then
 * every period milliseconds, until Stop or Dispose releases the timer.
 */
using System;
using System.Security;
using System.Threading;

namespace App.Threading
{
    [SuppressUnmanagedCodeSecurity]
    internal class RepeatingTimer : IDisposable
    {
        private TimerCallback _callback;
        private EventHandler _tick;
        Timer _timer;
        internal DateTime CreatedAt;
        internal RepeatingTimer(uint dueTime, uint period, EventHandler tick)
        {
            this._tick = tick;
            _callback = new TimerCallback(OnTimer);
            _timer = new Timer(_callback, null, dueTime, period);
            CreatedAt = DateTime.Now;
        }

        private void OnTimer(object state)
        {
            if (_tick != null)
            {
                // Runs on a thread-pool thread, so the handler must marshal any UI work itself.
                _tick(this, EventArgs.Empty);
            }
        }

        void IDisposable.Dispose()
        {
            Stop();
        }

        internal void Stop()
        {
            if (_timer != null)
            {
                _timer.Dispose();
                // Clearing the field makes a second Stop or Dispose call do nothing.
                _timer = null;
            }
        }
    }
}
