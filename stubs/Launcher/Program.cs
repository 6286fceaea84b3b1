// The host's part on the command line: dotnet run --project stubs/Launcher -- [ActivityName] [key=value ...]
using System;
using System.Linq;
using System.Text;

namespace Launcher
{
	/// <summary>The app's console output, written to the log as on a phone (tag mono-stdout).</summary>
	sealed class LogWriter : System.IO.TextWriter
	{
		readonly StringBuilder line = new StringBuilder ();

		public override Encoding Encoding => Encoding.UTF8;

		public override void Write (char value)
		{
			if (value == '\n') {
				Android.Util.Log.Info ("mono-stdout", line.ToString ());
				line.Clear ();
			} else if (value != '\r')
				line.Append (value);
		}
	}

	static class Program
	{
		static void Main (string[] args)
		{
			var screen = Console.Out;
			Console.SetOut (new LogWriter ());
			var extras = args.Where (a => a.Contains ("=")).ToDictionary (a => a.Substring (0, a.IndexOf ('=')), a => a.Substring (a.IndexOf ('=') + 1));
			var session = new Session ();
			screen.Write (session.Start (args.FirstOrDefault (a => !a.Contains ("=")), extras));
			string line;
			while ((line = Console.ReadLine ()) != null && line.Trim () != "quit") {
				try {
					screen.Write (session.Do (line));
				} catch (Exception e) {
					screen.WriteLine (e.Message);
				}
			}
		}
	}
}
