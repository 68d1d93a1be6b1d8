/*
 * A list adapter for any item type that fills a row view itself. The binder function supplies the
 * item list; it is called in the constructor and on every Bind, and the list view is then told
 * that the data changed. GetView inflates the layout when no recycled view is given, or every time
 * if asked to, and then passes the view to the item's FillView.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace LanvoDex
{
    public interface IViewFillable
    {
        /// <summary>
        /// May receive a view that another item filled before, unless the adapter always inflates.
        /// </summary>
        void FillView(View view);
    }

    public class GenericAdapter<T> : ArrayAdapter<T> where T: IViewFillable
    {
        private IList<T> items;
        private Func<IList<T>> Binder;
        private int mLayoutViewId;
        private bool mAlwaysUseNewView;

        /// <summary>
        /// The base ArrayAdapter gets no items; Count and GetItem use the list returned by the
        /// binder instead.
        /// </summary>
        public GenericAdapter(Activity context, int layoutViewId, Func<IList<T>> binder, bool alwaysUseNewView = false)
            : base(context, layoutViewId)
        {
            Binder = binder;
            mLayoutViewId = layoutViewId;
            mAlwaysUseNewView = alwaysUseNewView;
            Bind();
        }

        public void Bind()
        {
            items = Binder();
            NotifyDataSetChanged();
        }
        public T GetItem(int position)
        {
            return items[position];
        }
        /// <summary>
        /// Adds to the current list, then calls the binder again, so the new item shows only if the
        /// binder returns that same list or one that already has it.
        /// </summary>
        public void Add(T anItem)
        {
            items.Add(anItem);
            Bind();
        }
        public override int Count
        {
            get { return items.Count; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            GC.Collect();

            View view = convertView;

            if (view == null || mAlwaysUseNewView)
            {
                var inflater = (LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService);
                view = inflater.Inflate(mLayoutViewId, null);
            }

            // A position past the end leaves the view unfilled instead of throwing, and a null
            // item is skipped the same way.
            if (position < this.Count)
            {
                var item = items[position];
                if (item != null)
                { 
                    item.FillView(view);
                }                
            } 
            return view;
        }
        
    }
}
