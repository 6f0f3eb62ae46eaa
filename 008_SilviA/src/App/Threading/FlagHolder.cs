/*
 * Holds a boolean fixed when the object is built and exposes it through a read-only property.
 */
namespace App.Threading
{
    internal class FlagHolder : FlagBase
    {
        /// <summary>
        /// Set only in the constructor, so Enabled returns the same value for the object's whole
        /// lifetime.
        /// </summary>
        private readonly bool enabled;

        internal FlagHolder(bool enabled)
        {
            this.enabled = enabled;
        }

        internal bool Enabled
        {
            get
            {
                return enabled;
            }
        }
    }
}
