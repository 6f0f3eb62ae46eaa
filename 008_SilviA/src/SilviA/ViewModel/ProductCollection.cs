/*
 * Keeps products in a sortable collection and numbers unnumbered ones by where they are inserted.
 */
using System.Collections.Generic;

namespace SilviA.ViewModel {
    public class ProductCollection : Classes.SortableObservableCollection<ProductInfo> {
        public ProductCollection() : base() { }
        public ProductCollection(List<ProductInfo> list) : base(list) { }

        protected override void InsertItem(int index, ProductInfo item) {
            // Zero means unset; inserting at index 3 sets ProductOrder to 4.
            if (0 == item.ProductOrder) {
                //Automatically add a new product numer 
                item.ProductOrder = index + 1;
            }
            base.InsertItem(index, item);
        }


        /// <summary>
        /// Lets callers insert at a chosen index with the same numbering.
        /// </summary>
        public void InsertAt(int index, ProductInfo item) {
            this.InsertItem(index, item);
        }
    }
}
