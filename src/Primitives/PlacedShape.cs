/*
 * Bundles a start, end and control GridPoint with a PanelPadding fill, visibility and selection
 * flags, an opacity and a float width and height into one value type. Because it is a struct,
 * assigning or passing a PlacedShape copies every field, so changing a copy never changes the
 * original. Its static constructor runs LoadTables once, before first use. ApplyOffset receives
 * the main form by ref.
 */
using System.Runtime.CompilerServices;
using Geometry;
using LayoutModel;

namespace Primitives
{
	internal struct PlacedShape
	{
		#region Fields

		public GridPoint StartPoint;
		public GridPoint EndPoint;
		public GridPoint ControlPoint;
		public PanelPadding Fill;
		public bool IsVisible;
		public bool IsSelected;
		/// <summary>
		/// Stored as a byte, so opacity is limited to 0 through 255.
		/// </summary>
		public byte Opacity;
		public float Width;
		public float Height;

		#endregion

		#region Constructors

		[MethodImpl(MethodImplOptions.NoInlining)]
		static PlacedShape()
		{
			LoadTables();
		}

		#endregion

		#region Methods

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void ApplyOffset(GridPoint offset, ref Shell.MainForm form)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void LoadTables()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsValidIndex(int index)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int CountItems(object source)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool HasContent()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsReady()
		{
			return true;
		}

		#endregion
	}
}
