/*
 * Wraps a named operating-system semaphore, created by a native call, as a WaitHandle that can be
 * waited on and released.
 */
namespace App.Threading {
	using System;
	using System.Threading;

    class NamedSemaphore : WaitHandle {
		internal NamedSemaphore (int initialCount, int maximumCount, string name) {
			this.Handle = NativeMethods.CreateSemaphore (IntPtr.Zero, initialCount, maximumCount, name);
		}

		internal int Release () {
			return Release (1);
		}

        internal int Release(int releaseCount) {
			int previousCount = 0;
            // A false return from the native release raises an exception; otherwise the
            // semaphore's count from before this release is returned.
            if (!NativeMethods.ReleaseSemaphore (this.Handle, releaseCount, out previousCount)) {
				throw new Exception ();
			}
			return previousCount;
		}
	}
}
