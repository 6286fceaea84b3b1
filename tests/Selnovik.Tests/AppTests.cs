using System.Collections.Generic;
using Launcher;
using StandIn.Host;
using Xunit;

namespace Selnovik.Tests
{
	/// <summary>The app's jobs, driven as a person drives them from the Launcher.</summary>
	public class AppTests
	{
		readonly Session phone = new Session (System.IO.Directory.CreateTempSubdirectory ().FullName);

		static bool On<T> () => Phone.Top is T;

		[Fact]
		public void StartGoesOnToLoginOrOpensTheWebsite ()
		{
			phone.Start ();
			Assert.True (Phone.WaitFor (On<selnovik.LoginActivity>));

			new Session (System.IO.Directory.CreateTempSubdirectory ().FullName).Start ("SplashActivity", new Dictionary<string, string> { ["t"] = "ssv" });
			Assert.Contains ("Adresse geöffnet: http://www.selnovik.example", Phone.Events);
			Assert.True (On<selnovik.SplashActivity> ());
		}

		[Fact]
		public void DrawerLayoutScreenOpensItsDrawerFromHome ()
		{
			Assert.Contains ("drawerLayout: Schublade zu", phone.Start ("DLActivity"));
			Assert.Contains ("drawerLayout: Schublade offen", phone.Do ("home"));
		}
	}
}
