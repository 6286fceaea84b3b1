/*
 * Stores a user name and password in the private shared-preferences file "Selnovik" and registers
 * itself with Xamarin.Forms DependencyService as the ICredentialsService. Each read opens the
 * preferences anew. Saving and deleting change both keys in one editor and write them with a
 * single Commit. Credentials count as existing only when both values are non-empty.
 */
using Android.App;
using Android.Content;
using StoreCredentials;

[assembly: Xamarin.Forms.Dependency(typeof(selnovik.CredentialsService))]
namespace selnovik
{
    public class CredentialsService : ICredentialsService
    {
        private ISharedPreferences Pref
        {
            get { return Application.Context.GetSharedPreferences("Selnovik", FileCreationMode.Private); }
        }

        public string UserName
        {
            get { return Pref.GetString("UserName", null); }
        }

        public string Password
        {
            get { return Pref.GetString("Password", null); }
        }

        public void SaveCredentials(string userName, string password)
        {
            ISharedPreferencesEditor editor = Pref.Edit();
            editor.PutString("UserName", userName);
            editor.PutString("Password", password);
            editor.Commit();
        }

        public void DeleteCredentials()
        {
            ISharedPreferencesEditor editor = Pref.Edit();
            editor.Remove("UserName");
            editor.Remove("Password");
            editor.Commit();
        }

        public bool DoCredentialsExist()
        {
            // A saved empty string counts as missing, the same as null.
            return !string.IsNullOrEmpty(UserName) && !string.IsNullOrEmpty(Password);
        }
    }
}
