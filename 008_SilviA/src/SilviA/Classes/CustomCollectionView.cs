namespace SilviA.Classes
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Windows.Data;

    /// <summary>
    /// Custom CollectionView to catch all collectionchanges done to the iList
    /// </summary>
    public class CustomCollectionView : ListCollectionView
    {
        /// <summary>
        /// A public delegate field rather than an event, so "=" replaces every earlier handler.
        /// Subscribers should use "+=".
        /// </summary>
        public NotifyCollectionChangedEventHandler CollectionChanged;
        public CustomCollectionView(IList list) : base(list)
        {
            
        }

        /// <summary>
        /// Inherit the OnCollectionChanged Method and throw the eventargs contained information as event.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);
            // Raised after the base has handled the change, so the view already reflects it.
            CollectionChanged?.Invoke(this, e);
        }
    }
}
