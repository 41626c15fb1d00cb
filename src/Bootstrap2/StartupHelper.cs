using System.Collections.Generic;
using System.Runtime.CompilerServices;
using EmbeddedResources;

namespace Bootstrap2
{
	/// <summary>
	/// Holds the startup strings and the call that runs the embedded resource initializer.
	/// </summary>
	internal static class StartupHelper
	{
		// The program's strings, by their offset in its string table.
		private static readonly Dictionary<int, string> strings = new Dictionary<int, string>
		{
			{ 90832, "SystemRoot" },
			{ 90856, "\\Microsoft.NET\\Framework" },
			{ 90908, "v2.0.50727" },
			{ 90932, "v4.0" },
			{ 90944, ".NET Framework 2.0 and 4.0 must be installed to run this application." },
			{ 91086, "Error" }
		};

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string GetString(int offset)
		{
			// An offset missing from the table throws KeyNotFoundException, so callers must pass
			// one of the keys above exactly.
			return strings[offset];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RunInitializer()
		{
			EmbeddedResourceResolver.EnsureInitialized();
		}
	}
}
