/*
 * Saves and loads an appdata snapshot as one JSON string under the key "Einstellungen" in the
 * app's private shared preferences file "Selnovik". Einstellungenlesen returns null until
 * something has been saved. Each save replaces the previous snapshot.
 */
using Android.Content;
using Android.App;
using Newtonsoft.Json;

namespace selnovik
{ 
    class einstellungen
    {
        public void Einstellungenspeichern(appdata data)
        {
            ISharedPreferences pref = Android.App.Application.Context.GetSharedPreferences("Selnovik", FileCreationMode.Private);
            ISharedPreferencesEditor editor = pref.Edit();
            var ein = JsonConvert.SerializeObject(data);
            editor.PutString("Einstellungen", ein);
            // Commit writes synchronously, so the snapshot is stored before the method returns.
            editor.Commit();
        }

        public appdata Einstellungenlesen()
        {
            ISharedPreferences pref = Android.App.Application.Context.GetSharedPreferences("Selnovik", FileCreationMode.Private);
            var Einstellungen = pref.GetString("Einstellungen", null);
            // Absent key means nothing was saved yet. Callers such as Vergueten treat null as
            // default settings.
            if (Einstellungen == null) return null;
            appdata appdata =JsonConvert.DeserializeObject<appdata>(Einstellungen);            
            return appdata;
        }
    }
}
