// The host's part on the command line: dotnet run --project stubs/Launcher -- [ActivityName] [key=value ...]
using System;
using System.Collections.Generic;
using System.Linq;

namespace Launcher
{
	static class Program
	{
		static void Main (string[] args)
		{
			var extras = args.Where (a => a.Contains ("=")).ToDictionary (a => a.Substring (0, a.IndexOf ('=')), a => a.Substring (a.IndexOf ('=') + 1));
			var session = new Session ();
			Console.Write (session.Start (args.FirstOrDefault (a => !a.Contains ("=")), extras));
			string line;
			while ((line = Console.ReadLine ()) != null && line.Trim () != "quit") {
				try {
					Console.Write (session.Do (line));
				} catch (Exception e) {
					Console.WriteLine (e.Message);
				}
			}
		}
	}
}
