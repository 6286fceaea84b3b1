/*
 * Supplies rows to an Android adapter view from a list of ShoutBoxItem, each showing a head, a sub
 * line and a date. The adapter keeps the caller's list by reference, so Count and each row follow
 * whatever that list holds when the view asks for them. GetView reuses a recycled row when it is
 * given one, or inflates the ShoutBoxItem layout otherwise, and then fills its three text views.
 * The head is passed through smilies.AddSmiles as a SpannableString before it is shown.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;

namespace selnovik
{
    public class SBAdapter : BaseAdapter
    {
        private Activity context;
        private List<ShoutBoxItem> items;

        public SBAdapter(Activity context, List<ShoutBoxItem> items)
        {
            this.context = context;
            this.items = items;
        }

        public class ShoutBoxItem
        {
            public string Head { get; set; }
            public string Sub { get; set; }
            public string Datum { get; set; }

            public ShoutBoxItem(string head, string sub, string datum)
            {
                Head = head;
                Sub = sub;
                Datum = datum;
            }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Always null; GetView reads rows straight from items instead.
            return null;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // All three text views are overwritten below, so a recycled row keeps none of its old
            // text.
            View view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.ShoutBoxItem, null);
            ShoutBoxItem item = items[position];
            view.FindViewById<TextView>(Resource.Id.txtShoutSub).Text = item.Sub;
            view.FindViewById<TextView>(Resource.Id.txtShoutDatum).Text = item.Datum;
            var nachricht = new Android.Text.SpannableString(item.Head ?? "");
            smilies.AddSmiles(context, nachricht);
            view.FindViewById<TextView>(Resource.Id.txtShoutHead).TextFormatted = nachricht;
            return view;
        }
    }
}
