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
			InitializeInstance(this);
		}

		static StartupHook()
		{
			Bootstrap2.StartupHelper.RunInitializer();
		}
	}
}
