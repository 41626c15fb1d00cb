/*
 * A reference type holding a flags byte, a kind byte, an int length, a long timestamp and an
 * untyped payload. Unlike the structs, instances are shared by reference. After the parameterless
 * constructor, all fields are zero or null.
 */
using System.Runtime.CompilerServices;

namespace Records
{
	internal class FileEntry
	{
		public byte Flags;

		#region Fields

		public byte Kind;
		public int Length;
		public long Timestamp;
		public object Payload;

		#endregion

		#region Constructors

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FileEntry()
		{
		}

		#endregion

		#region Methods

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ClearBuffers()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteHeader(object target)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool HasData()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsValid()
		{
			return true;
		}

		#endregion
	}
}
