// Stand-in for Firebase (Xamarin.Firebase.Common, .Iid, .Messaging): the app, an instance id token
// that this installation keeps, and topic subscriptions, kept on the phone and shown as they change.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using StandIn.Host;

namespace Firebase
{
	public sealed class FirebaseApp : Java.Lang.Object
	{
		static FirebaseApp instance;

		public static FirebaseApp InitializeApp (Context context) => instance ?? (instance = new FirebaseApp ());

		/// <summary>What this installation of Firebase keeps on the phone.</summary>
		internal static ISharedPreferences Store => Application.Context.GetSharedPreferences ("com.google.firebase", FileCreationMode.Private);
	}
}

namespace Firebase.Iid
{
	public sealed class FirebaseInstanceId : Java.Lang.Object
	{
		public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId ();

		/// <summary>The token of this installation, made once and kept.</summary>
		public string Token {
			get {
				var token = FirebaseApp.Store.GetString ("token", null);
				if (token == null) {
					token = Guid.NewGuid ().ToString ("N").Substring (0, 11) + ":" + Guid.NewGuid ().ToString ("N");
					FirebaseApp.Store.Edit ().PutString ("token", token).Commit ();
				}
				return token;
			}
		}
	}
}

namespace Firebase.Messaging
{
	public sealed class FirebaseMessaging : Java.Lang.Object
	{
		public static FirebaseMessaging Instance { get; } = new FirebaseMessaging ();

		public IReadOnlyList<string> Topics => (FirebaseApp.Store.GetString ("topics", null) ?? "").Split (new [] { '\n' }, StringSplitOptions.RemoveEmptyEntries);

		public void SubscribeToTopic (string topic)
		{
			if (!Topics.Contains (topic))
				Save (Topics.Append (topic));
			Phone.Report ("FCM", "Thema abonniert: " + topic);
		}

		public void UnsubscribeFromTopic (string topic)
		{
			if (Topics.Contains (topic))
				Save (Topics.Where (t => t != topic));
			Phone.Report ("FCM", "Thema abbestellt: " + topic);
		}

		static void Save (IEnumerable<string> topics) => FirebaseApp.Store.Edit ().PutString ("topics", string.Join ("\n", topics)).Commit ();
	}
}
