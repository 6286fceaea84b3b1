/*
 * Sets up a screen with a toolbar and a navigation drawer. The toolbar becomes the support action
 * bar, its title is hidden and its home button shows a menu icon. Pressing that button slides the
 * drawer open from the start edge.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Content;
using Android.Support.V4.Widget;
using Android.Text;

using Android.Support.V7.App;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using StoreCredentials;
using System.Net.Http;
using Xamarin.Forms;
using Newtonsoft.Json;
using Android.Views;

namespace selnovik
{
    [Activity(Label = "DLActivity", Theme = "@style/Theme.DesignDemo",MainLauncher =false)]
    public class DLActivity : AppCompatActivity
    {
        private DrawerLayout drawerLayout;
        private Android.Support.Design.Widget.NavigationView navigationView;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.NavigationDrawer);

            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.actonbar_selnovik);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);            
            SupportActionBar.SetDisplayShowTitleEnabled(false);            
            SupportActionBar.SetHomeButtonEnabled(true);            
            // Swaps the default up arrow for the menu icon. The button still reports the Home item
            // id, which OnOptionsItemSelected handles.
            SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.ic_menu);
            
            drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawerLayout);
            navigationView = FindViewById<NavigationView>(Resource.Id.navigationView);            
        }    

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // Android.Resource.Id.Home is the id the action bar gives its home button.
                case Android.Resource.Id.Home:
                    // Open the navigation drawer when the home icon is selected.
                    drawerLayout.OpenDrawer((int)GravityFlags.Start);
                    return true;
            }
            // Every other item goes to the base class.
            return base.OnOptionsItemSelected(item);
        }
    }

}
