// Stand-in for the Android support libraries (Xamarin.Android.Support.*): AppCompatActivity with
// its action bar, Toolbar, DrawerLayout, NavigationView with its menu, Snackbar, GravityCompat.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using StandIn.Host;

namespace Android.Support.V7.App
{
	public class AppCompatActivity : Android.App.Activity
	{
		public ActionBar SupportActionBar { get; private set; }

		/// <summary>
		/// The toolbar is ignored; Android's action bar wraps and drives the given toolbar.
		/// </summary>
		public void SetSupportActionBar (Android.Support.V7.Widget.Toolbar toolbar) => SupportActionBar = new ActionBar ();
	}

	/// <summary>The toolbar's settings do not change what the screen shows here; its home button is the Launcher's home command.</summary>
	public class ActionBar : Java.Lang.Object
	{
		public void SetDisplayHomeAsUpEnabled (bool showHomeAsUp) { }
		public void SetDisplayShowTitleEnabled (bool showTitle) { }
		public void SetHomeButtonEnabled (bool enabled) { }
		public void SetHomeAsUpIndicator (int resId) { }
	}
}

namespace Android.Support.V7.Widget
{
	public class Toolbar : ViewGroup
	{
		public Toolbar (Context context) : base (context) { }
	}
}

namespace Android.Support.V4.View
{
	public static class GravityCompat
	{
		public const int Start = 8388611;
	}
}

namespace Android.Support.V4.Widget
{
	public class DrawerLayout : ViewGroup
	{
		public DrawerLayout (Context context) : base (context) { }

		public bool IsOpen { get; private set; }

		/// <summary>
		/// Opens whatever the gravity; Android throws IllegalArgumentException when no drawer has
		/// that gravity.
		/// </summary>
		public void OpenDrawer (int gravity) => IsOpen = true;

		public void CloseDrawers () => IsOpen = false;
	}
}

namespace Android.Support.Design.Widget
{
	public class NavigationView : ViewGroup
	{
		public NavigationView (Context context) : base (context) { }

		public IList<IMenuItem> Menu { get; internal set; } = new List<IMenuItem> ();

		public event EventHandler<NavigationItemSelectedEventArgs> NavigationItemSelected;

		/// <summary>What a tap on a menu item does.</summary>
		public void PerformItemSelected (IMenuItem item) => NavigationItemSelected?.Invoke (this, new NavigationItemSelectedEventArgs (item));

		public class NavigationItemSelectedEventArgs : EventArgs
		{
			public NavigationItemSelectedEventArgs (IMenuItem menuItem) { MenuItem = menuItem; }
			public IMenuItem MenuItem { get; }
			public bool Handled { get; set; }
		}
	}

	public sealed class Snackbar : Java.Lang.Object
	{
		public const int LengthLong = 0;

		readonly View view;
		readonly string text;

		Snackbar (View view, string text)
		{
			this.view = view;
			this.text = text;
		}

		public static Snackbar Make (View view, string text, int duration)
		{
			if (view == null)
				throw new ArgumentException ("No suitable parent found from the given view. Please provide a valid view.");
			return new Snackbar (view, text);
		}

		/// <summary>
		/// Ignores the text and the handler, so no action button appears; Android's adds one that
		/// runs the handler.
		/// </summary>
		public Snackbar SetAction (string text, Action<View> clickHandler) => this;

		public void Show ()
		{
			if (view.Context.IsCurrent)
				Phone.Report ("Snackbar", text);
		}
	}
}
