// Stand-in for the host's part (a phone's launcher and screen): starts the app's activities on the
// stand-in phone, carries out a person's typed commands, and shows the screen as text.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.App;
using Android.Gms.Ads;
using Android.Support.Design.Widget;
using Android.Support.V4.Widget;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using StandIn.Host;

namespace Launcher
{
	public sealed class Session
	{
		public static readonly Assembly App = typeof (selnovik.SplashActivity).Assembly;

		/// <summary>Powers the phone on with the app installed; its data in dataFolder, or the phone's usual folder.</summary>
		public Session (string dataFolder = null) => Phone.Boot (App, dataFolder);

		/// <summary>Starts the app's main activity, or the named one, with intent extras, and waits for it to settle.</summary>
		public string Start (string activity = null, IDictionary<string, string> extras = null)
		{
			Phone.Start (activity == null ? null : App.GetTypes ().First (t => t.Name == activity && typeof (Activity).IsAssignableFrom (t)), extras);
			Phone.WaitIdle ();
			return Screen ();
		}

		/// <summary>Carries out one command line and gives the screen after it.</summary>
		public string Do (string line)
		{
			var parts = line.Trim ().Split (new [] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length == 0)
				return Screen ();
			switch (parts [0]) {
			case "type":
				Phone.Run (() => View<TextView> (parts [1]).Text = parts.Length > 2 ? parts [2] : "");
				break;
			case "tap":
				Phone.Run (() => View<View> (parts [1]).PerformClick ());
				break;
			case "menu":
				Phone.Run (() => {
					var navigation = All (Phone.Top.ContentView).OfType<NavigationView> ().First ();
					navigation.PerformItemSelected (navigation.Menu.First (i => Resources.Name ("Id", i.ItemId) == parts [1]));
				});
				break;
			case "home":
				Phone.PressHome ();
				break;
			case "back":
				Phone.Back ();
				break;
			case "wait":
				Thread.Sleep (TimeSpan.FromSeconds (double.Parse (parts [1], System.Globalization.CultureInfo.InvariantCulture)));
				break;
			case "later":
				Phone.Later (int.Parse (parts [1]));
				break;
			case "notification":
				if (!Phone.TapNotification ())
					return "Keine Benachrichtigung.\n" + Screen ();
				break;
			case "screen":
				return Screen ();
			default:
				return "Unbekannter Befehl: " + parts [0] + " (type, tap, menu, home, back, wait, later, notification, screen, quit)\n" + Screen ();
			}
			Phone.WaitIdle ();
			return Screen ();
		}

		/// <summary>The view with that id name, or, for views made in code, that tag.</summary>
		static T View<T> (string name) where T : View
		{
			var view = All (Phone.Top?.ContentView).FirstOrDefault (v => v.Id != 0 && Resources.Name ("Id", v.Id) == name)
				?? All (Phone.Top?.ContentView).FirstOrDefault (v => v.Tag?.ToString () == name);
			return view as T ?? throw new ArgumentException ("Keine Ansicht " + name + " auf diesem Bildschirm.");
		}

		static IEnumerable<View> All (View view)
		{
			if (view == null)
				yield break;
			yield return view;
			if (view is ViewGroup group)
				for (int i = 0; i < group.ChildCount; i++)
					foreach (var child in All (group.GetChildAt (i)))
						yield return child;
		}

		public string Screen () => Phone.Run (() => Render ());

		static string Render ()
		{
			var text = new StringBuilder ();
			var top = Phone.Top;
			if (top == null)
				text.AppendLine ("== (keine App im Vordergrund) ==");
			else {
				var label = top.GetType ().GetCustomAttribute<ActivityAttribute> ()?.Label;
				text.AppendLine ("== " + top.GetType ().Name + (label == null ? "" : " (" + label + ")") + " ==");
				Render (top.ContentView, text);
			}
			var notifications = Phone.Notifications.ToList ();
			if (notifications.Count > 0)
				text.AppendLine ("Benachrichtigungen: " + string.Join ("; ", notifications.Select (n => n.Notification.Title + ": " + n.Notification.Text)));
			foreach (var happened in Phone.NewEvents ())
				text.AppendLine ("-> " + happened);
			return text.ToString ();
		}

		static void Render (View view, StringBuilder text)
		{
			if (view == null)
				return;
			var id = view.Id == 0 ? null : Resources.Name ("Id", view.Id);
			switch (view) {
			case TableLayout table:
				text.AppendLine (id + ": Tabelle, " + table.ChildCount + " Zeilen");
				break;
			case TableRow row:
				text.AppendLine ("  | " + string.Join (" | ", Enumerable.Range (0, row.ChildCount).Select (i => Describe (row.GetChildAt (i)))));
				return;
			case ListView list:
				text.AppendLine (id + ": Liste, " + list.Adapter?.Count + " Einträge");
				foreach (var item in list.Rows)
					text.AppendLine ("  * " + string.Join (" / ", All (item).OfType<TextView> ().Select (Describe)));
				return;
			case NavigationView navigation:
				text.AppendLine (id + ": Menü [" + string.Join (", ", navigation.Menu.Select (i => Resources.Name ("Id", i.ItemId) + " \"" + i.Title + "\"")) + "]");
				return;
			case DrawerLayout drawer:
				text.AppendLine (id + ": Schublade " + (drawer.IsOpen ? "offen" : "zu"));
				break;
			case AdView ad:
				text.AppendLine (id + ": Werbebanner" + (ad.IsLoaded ? " (geladen)" : ""));
				break;
			case TextView _:
				if (id != null)
					text.AppendLine (id + ": " + Describe (view));
				break;
			}
			if (view is ViewGroup group)
				for (int i = 0; i < group.ChildCount; i++)
					Render (group.GetChildAt (i), text);
		}

		/// <summary>A widget as a line: its kind, text (image spans by their drawable), state and tag.</summary>
		static string Describe (View view)
		{
			var text = new StringBuilder (view.GetType ().Name);
			if (view is TextView textView)
				text.Append (" \"" + Spans (textView.TextFormatted) + "\"");
			if (view is CheckBox box)
				text.Append (box.Checked ? " [x]" : " [ ]");
			if (!view.Enabled)
				text.Append (" (aus)");
			if (view.Tag != null)
				text.Append (" tag=" + view.Tag);
			return text.ToString ();
		}

		static string Spans (Java.Lang.ICharSequence formatted)
		{
			var plain = formatted.ToString ();
			if (!(formatted is Android.Text.ISpannable spannable))
				return plain;
			var images = spannable.GetSpans (0, plain.Length, Java.Lang.Class.FromType (typeof (ImageSpan)))
				.Select (s => (Start: spannable.GetSpanStart (s), End: spannable.GetSpanEnd (s), Name: Resources.Name ("Drawable", ((ImageSpan) s).ResourceId)))
				.OrderByDescending (s => s.Start);
			foreach (var image in images)
				plain = plain.Substring (0, image.Start) + "<" + image.Name + ">" + plain.Substring (image.End);
			return plain;
		}
	}
}
