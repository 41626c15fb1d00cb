/*
 * Holds a mutable integer X and Y pair as a value type. Its static constructor calls
 * InitializeDefaults once, before the type is first used.
 */
using System.Runtime.CompilerServices;

namespace Geometry
{
	internal struct GridPoint
	{
		#region Fields

		public int X;
		public int Y;

		#endregion

		#region Constructors

		[MethodImpl(MethodImplOptions.NoInlining)]
		static GridPoint()
		{
			InitializeDefaults();
		}

		#endregion

		#region Methods

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitializeDefaults()
		{
		}

		#endregion
	}
}
