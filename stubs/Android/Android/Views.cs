// Stand-in for Android.Views and Android.Widget of Mono.Android: a view tree built from the
// app's own layout files (found through its Resource class, as Xamarin does), the widgets the
// app uses, menus read from its menu files, and list adapters.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using StandIn.Host;

namespace Android.Views
{
	public enum GravityFlags
	{
		Start = 8388611,
	}

	public enum TextAlignment
	{
		Inherit = 0,
		Center = 4,
	}

	public class View : Java.Lang.Object
	{
		public View (Context context) { Context = context; }

		public Context Context { get; }
		public int Id { get; set; }
		public object Tag { get; set; }
		public bool Enabled { get; set; } = true;

		public event EventHandler Click;

		/// <summary>
		/// Android's performClick neither checks Enabled nor returns true without a listener: it
		/// calls the listener even on a disabled view and returns whether there was one. This stub
		/// refuses disabled views and returns true whenever the view is enabled.
		/// </summary>
		public virtual bool PerformClick ()
		{
			if (!Enabled)
				return false;
			Click?.Invoke (this, EventArgs.Empty);
			return true;
		}

		public T FindViewById<T> (int id) where T : View => (T) Find (id);

		internal virtual View Find (int id) => Id == id ? this : null;
	}

	public class ViewGroup : View
	{
		readonly List<View> children = new List<View> ();

		public ViewGroup (Context context) : base (context) { }

		public int ChildCount => children.Count;

		public View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		/// <summary>
		/// No parent check here; Android throws IllegalStateException when the child already has a
		/// parent.
		/// </summary>
		public void AddView (View child) => children.Add (child);

		public void RemoveAllViews () => children.Clear ();

		internal override View Find (int id) => base.Find (id) ?? children.Select (c => c.Find (id)).FirstOrDefault (v => v != null);
	}

	public interface IMenuItem
	{
		int ItemId { get; }
		string Title { get; }
		IMenuItem SetChecked (bool @checked);
	}

	sealed class MenuItem : Java.Lang.Object, IMenuItem
	{
		public MenuItem (int id, string title)
		{
			ItemId = id;
			Title = title;
		}

		public int ItemId { get; }
		public string Title { get; }

		/// <summary>
		/// The checked state is dropped; Android's menu item keeps it.
		/// </summary>
		public IMenuItem SetChecked (bool @checked) => this;
	}

	public sealed class LayoutInflater : Java.Lang.Object
	{
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
		static readonly XNamespace app = "http://schemas.android.com/apk/res-auto";
		readonly Context context;

		LayoutInflater (Context context) { this.context = context; }

		public static LayoutInflater From (Context context) => new LayoutInflater (context);

		public View Inflate (int resource, ViewGroup root) => Inflate (resource, root, root != null);

		/// <summary>Builds the views of the app's layout file with that id.</summary>
		public View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var view = Create (Resources.Xml ("Layout", resource).Root);
			// Returns the inflated view even when it is attached; Android's inflate returns root
			// in that case.
			if (root != null && attachToRoot)
				root.AddView (view);
			return view;
		}

		/// <summary>Reads a menu file into its items, as a NavigationView's app:menu does.</summary>
		public static IList<IMenuItem> InflateMenu (int resource)
		{
			return Resources.Xml ("Menu", resource).Root.Descendants ("item")
				.Select (e => (IMenuItem) new MenuItem (Resources.Id ("Id", Reference ((string) e.Attribute (android + "id"))), (string) e.Attribute (android + "title")))
				.ToList ();
		}

		static string Reference (string value) => value?.Substring (value.IndexOf ('/') + 1);

		View Create (XElement element)
		{
			// Only id, text, enabled, checked and app:menu are read from an element; Android also
			// applies its other attributes, such as sizes and margins.
			var view = (View) Activator.CreateInstance (ViewType (element.Name.LocalName), context);
			var id = Reference ((string) element.Attribute (android + "id"));
			if (id != null)
				view.Id = Resources.Id ("Id", id);
			if (element.Attribute (android + "text") is XAttribute text && view is Android.Widget.TextView textView)
				textView.Text = text.Value;
			if ((string) element.Attribute (android + "enabled") == "false")
				view.Enabled = false;
			if ((string) element.Attribute (android + "checked") == "true" && view is Android.Widget.CheckBox box)
				box.Checked = true;
			if (element.Attribute (app + "menu") is XAttribute menu && view is Android.Support.Design.Widget.NavigationView navigation)
				navigation.Menu = InflateMenu (Resources.Id ("Menu", Reference (menu.Value)));
			foreach (var child in element.Elements ())
				((ViewGroup) view).AddView (Create (child));
			return view;
		}

		/// <summary>
		/// The managed class of a layout element, by Xamarin's naming: "Button" is Android.Widget.Button,
		/// "android.support.v4.widget.DrawerLayout" is Android.Support.V4.Widget.DrawerLayout and
		/// "com.google.android.gms.ads.AdView" is Android.Gms.Ads.AdView.
		/// </summary>
		static Type ViewType (string name)
		{
			var candidates = new List<string> ();
			if (!name.Contains ("."))
				candidates.AddRange (new [] { "Android.Widget." + name, "Android.Views." + name });
			else {
				var parts = name.Split ('.').ToList ();
				if (parts [0] == "com" && parts [1] == "google")
					parts.RemoveRange (0, 2);
				for (int i = 0; i < parts.Count - 1; i++)
					parts [i] = char.ToUpperInvariant (parts [i] [0]) + parts [i].Substring (1);
				candidates.Add (string.Join (".", parts));
			}
			var assemblies = new [] { typeof (View).Assembly }.Concat (Phone.App.GetReferencedAssemblies ().Select (Assembly.Load));
			return candidates.SelectMany (c => assemblies.Select (a => a.GetType (c))).FirstOrDefault (t => t != null)
				?? throw new InvalidOperationException ("Binary XML file: Error inflating class " + name);
		}
	}
}

namespace Android.Widget
{
	using Android.Views;

	public class TextView : View
	{
		Java.Lang.ICharSequence formatted = new Android.Text.SpannableString ("");

		public TextView (Context context) : base (context) { }

		public string Text {
			get => formatted.ToString ();
			set => formatted = new Android.Text.SpannableString (value ?? "");
		}

		/// <summary>The text with its spans, such as ImageSpans.</summary>
		public Java.Lang.ICharSequence TextFormatted {
			get => formatted;
			set => formatted = value ?? new Android.Text.SpannableString ("");
		}

		public TextAlignment TextAlignment { get; set; }
	}

	public class EditText : TextView
	{
		public EditText (Context context) : base (context) { }
	}

	public class Button : TextView
	{
		public Button (Context context) : base (context) { }
	}

	public class CheckBox : Button
	{
		public CheckBox (Context context) : base (context) { }

		public bool Checked { get; set; }

		public override bool PerformClick ()
		{
			// Android's CompoundButton toggles on performClick whether enabled or not; here a
			// disabled box keeps its state.
			if (Enabled)
				Checked = !Checked;
			return base.PerformClick ();
		}
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) { }
	}

	public class ScrollView : ViewGroup
	{
		public ScrollView (Context context) : base (context) { }
	}

	public class TableLayout : LinearLayout
	{
		public TableLayout (Context context) : base (context) { }
	}

	public class TableRow : LinearLayout
	{
		public TableRow (Context context) : base (context) { }
	}

	public interface IListAdapter
	{
		int Count { get; }
		View GetView (int position, View convertView, ViewGroup parent);
	}

	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
	{
		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);

		/// <summary>A list asks its adapter for its rows each time it is shown, so there is nothing more to do.</summary>
		public void NotifyDataSetChanged () { }
	}

	public class ListView : ViewGroup
	{
		public ListView (Context context) : base (context) { }

		public IListAdapter Adapter { get; set; }

		public void DeferNotifyDataSetChanged () { }

		/// <summary>The rows as the list shows them, made by its adapter.</summary>
		public IEnumerable<View> Rows => Enumerable.Range (0, Adapter?.Count ?? 0).Select (i => Adapter.GetView (i, null, this));
	}
}

namespace StandIn.Host
{
	/// <summary>The app's resources: ids from its Resource class, files from its Resources folder.</summary>
	public static class Resources
	{
		static FieldInfo[] Fields (string kind) => Phone.ResourceClass.GetNestedType (kind)?.GetFields () ?? new FieldInfo [0];

		public static int Id (string kind, string name)
		{
			var field = Fields (kind).FirstOrDefault (f => f.Name == name) ?? throw new InvalidOperationException ("No resource " + kind + "." + name);
			return (int) field.GetValue (null);
		}

		public static string Name (string kind, int id) => Fields (kind).FirstOrDefault (f => (int) f.GetValue (null) == id)?.Name;

		public static XDocument Xml (string kind, int id)
		{
			var name = kind.ToLowerInvariant () + "/" + (Name (kind, id) ?? throw new InvalidOperationException ("Resource ID #0x" + id.ToString ("x") + " not found")) + ".xml";
			using (var stream = Phone.App.GetManifestResourceStream (name) ?? throw new InvalidOperationException ("Missing resource file " + name))
				return XDocument.Load (stream);
		}
	}
}
