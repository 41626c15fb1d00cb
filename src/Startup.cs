using System.Runtime.CompilerServices;

namespace Startup
{
	internal partial class StartupHook
	{
		private static bool isInitialized;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EmptyHook()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public StartupHook()
			: base()
		{
			// Every constructed instance sets the shared flag.
			InitializeInstance(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void InitializeInstance(StartupHook hook)
		{
			isInitialized = true;
		}

		/// <summary>
		/// RunInitializer runs once per process, before the first StartupHook member is used.
		/// </summary>
		static StartupHook()
		{
			Bootstrap2.StartupHelper.RunInitializer();
		}
	}
}
