/*
 * Stand-in for the maker's Duoserve.Framework, written from this program's calls: the global
 * configuration is the application's name, and the logger, having no web service or event log
 * here, writes each entry to standard error.
 */
namespace Duoserve.Framework.GlobalConfiguration
{
	using System.Reflection;

	public class Globals
	{
		public static readonly Globals Gl = new Globals();

		public string GetConfiguration()
		{
			return Assembly.GetEntryAssembly().GetName().Name;
		}
	}
}

namespace Duoserve.Framework.Diagnostics
{
	using System;
	using System.Diagnostics;

	public static class Logger
	{
		public static string GlobalConfiguration { get; set; }

		public static void PostToWebAndEventLog(EventLogEntryType type, Exception ex)
		{
			Console.Error.WriteLine("{0} {1}: {2}", GlobalConfiguration, type, ex);
		}
	}
}
