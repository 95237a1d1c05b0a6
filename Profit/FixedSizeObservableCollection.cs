/*
 * Observable collection that can act as a bounded queue: with a cap set, the capped Add drops the
 * oldest items from the front, raising ItemTruncated for each, before appending. Without a cap it
 * only appends. Insert, RemoveAt, Move, SetItem, MoveItem and RemoveItem are replaced or
 * overridden to throw NotSupportedException, and Add, TrimExcess and ClearItems hold a private
 * lock.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Profit {
    public abstract class FixedSizeObservableCollection<T> : ObservableCollection<T> {

        /// <summary>
        /// Null means no cap; MaxItems reports that as -1.
        /// </summary>
        private int? _maxItems;
        private readonly object _syncroot = new object();

        protected FixedSizeObservableCollection() { }

        protected FixedSizeObservableCollection( int maxItemCount )
            : this() {

            // Caps below 1 are refused here and in the MaxItems setter, so the newly added item
            // always fits.
            if ( maxItemCount < 1 )
                throw new ArgumentOutOfRangeException();

            _maxItems = maxItemCount;
        }

        /// <summary>
        /// The initial items are taken with no cap; setting MaxItems later does not shrink them
        /// until TrimExcess or the next Add.
        /// </summary>
        protected FixedSizeObservableCollection( List<T> list )
            : base( list ) { }


        protected FixedSizeObservableCollection( IEnumerable<T> collection )
            : base( collection ) {}

        public int MaxItems {
            get {
                if ( !_maxItems.HasValue )
                    return -1;

                return _maxItems.Value;
            }

            set {
                if ( value < 1 )
                    throw new ArgumentOutOfRangeException();

                _maxItems = value;
            }
        }

        public virtual void Add( T item ) {
            lock ( _syncroot ) {
                if ( _maxItems.HasValue ) {
                    // Evicts until one slot is free: with MaxItems 3 and items [a,b,c], adding d
                    // removes a, raises ItemTruncated for a, then appends to give [b,c,d].
                    while ( Count > 0 && ( Count + 1 > _maxItems.Value ) ) {
                        T value = this[0];
                        // The base RemoveItem bypasses the throwing override below, and eviction
                        // still raises the usual collection-changed notification.
                        base.RemoveItem( 0 );
                        InvokeItemTruncated( new ItemTruncatedEventArgs<T>( value ) );
                    }
                }

                base.Add( item );
            }
        }

        /// <summary>
        /// Removes the oldest items until Count is at most the cap, which matters after the cap is
        /// lowered; it does nothing when no cap is set.
        /// </summary>
        public virtual void TrimExcess() {
            lock ( _syncroot ) {
                if ( _maxItems.HasValue ) {
                    while ( Count > _maxItems.Value ) {
                        T value = this[0];
                        base.RemoveItem( 0 );
                        InvokeItemTruncated( new ItemTruncatedEventArgs<T>( value ) );
                    }
                }
            }
        }

        protected override void ClearItems() {
            lock ( _syncroot ) {
                base.ClearItems();
            }
        }

        public new void Clear() {
            ClearItems();
        }

        public virtual event EventHandler<ItemTruncatedEventArgs<T>> ItemTruncated;

        protected internal void InvokeItemTruncated( ItemTruncatedEventArgs<T> e ) {
            var handler = ItemTruncated;
            if ( handler != null ) {
                handler( this , e );
            }
        }

        public new void RemoveAt( int index ) {
            throw new NotSupportedException();
        }

        public new void Insert( int index , T item ) {
            throw new NotSupportedException();
        }

        /// <summary>
        /// These throwing overrides also make indexer assignment, Move and Remove(item) fail, even
        /// when called through base-class members.
        /// </summary>
        protected override void SetItem( int index , T item ) {
            throw new NotSupportedException();
        }

        protected override void MoveItem( int oldIndex , int newIndex ) {
            throw new NotSupportedException();
        }

        public new void Move( int oldIndex , int newIndex ) {
            throw new NotSupportedException();
        }

        protected override void RemoveItem( int index ) {
            throw new NotSupportedException();
        }
    }
}
