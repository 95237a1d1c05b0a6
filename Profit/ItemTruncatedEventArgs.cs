/*
 * Event data holding one item of type T, fixed by the constructor and read through Item.
 */
using System;

namespace Profit
{
    public class ItemTruncatedEventArgs<T> : EventArgs
    {
        private readonly T _item;

        public ItemTruncatedEventArgs(T item)
        {
            _item = item;
        }
        public T Item 
        { 
            get
            {
                return _item;
            }
        }
    }
}
