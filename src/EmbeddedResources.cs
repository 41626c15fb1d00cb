using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace EmbeddedResources
{
	internal partial class EmbeddedResourceResolver
	{
		private static string[] resourceNames;

		private static Assembly resourceAssembly;

		private static bool isLoaded;

		private static bool isInitialized;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string[] GetResourceNames(object assembly)
		{
			// Only the assembly that owns the type resolved from this metadata token gets this
			// assembly's resource names appended. Every other assembly returns just its own names.
			if (assembly == (object)Type.GetTypeFromHandle(MetadataHandles.MetadataResolver.TypeHandleFromToken(33554741)).Assembly)
			{
				// resourceAssembly stays null until the first load, so the load must come before
				// the Concat.
				if (!isLoaded)
				{
					LoadResourceAssembly();
				}
				return ((Assembly)assembly).GetManifestResourceNames().Concat(resourceAssembly.GetManifestResourceNames()).ToArray();
			}
			return ((Assembly)assembly).GetManifestResourceNames();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Assembly ResolveResource(object sender, object args)
		{
			// The handler may fire before anything else has loaded the names, so the lookup list
			// is filled on first use.
			if (!isLoaded)
			{
				LoadResourceAssembly();
			}
			string name = ((ResolveEventArgs)args).Name;
			int num = 0;
			while (num < resourceNames.Length)
			{
				// The comparison is ordinal and case-sensitive, so a name matches only if it is
				// exactly equal.
				if (resourceNames[num] != name)
				{
					num++;
					continue;
				}
				return resourceAssembly;
			}
			// Returning null from a ResourceResolve handler tells the runtime this handler has no
			// assembly for the name.
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void LoadResourceAssembly()
		{
			resourceAssembly = typeof(EmbeddedResourceResolver).Assembly;
			resourceNames = resourceAssembly.GetManifestResourceNames();
			// The flag is set only after both fields are assigned, so a caller that sees isLoaded
			// true also sees the names.
			isLoaded = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EmbeddedResourceResolver()
			: base()
		{
			// Every instance adds another subscription, so construct it only through
			// EnsureInitialized.
			AppDomain.CurrentDomain.ResourceResolve += ResolveResource;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EnsureInitialized()
		{
			if (!isInitialized)
			{
				// The flag is set before construction, so a constructor that throws is not retried
				// on a later call.
				isInitialized = true;
				new EmbeddedResourceResolver();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static EmbeddedResourceResolver()
		{
			// The array starts empty rather than null, so its Length is valid before the first
			// load.
			resourceNames = new string[0];
			resourceAssembly = null;
			isLoaded = false;
			isInitialized = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type GetTypeByHandle(RuntimeTypeHandle handle)
		{
			return Type.GetTypeFromHandle(handle);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object OpenResourceStream(object assembly, object name)
		{
			return ((Assembly)assembly).GetManifestResourceStream((string)name);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBaseStream(object reader)
		{
			return ((BinaryReader)reader).BaseStream;
		}

		/// <summary>
		/// Setting Position throws if the stream cannot seek.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStreamPosition(object stream, long position)
		{
			((Stream)stream).Position = position;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static long GetStreamLength(object stream)
		{
			return ((Stream)stream).Length;
		}

		/// <summary>
		/// ReadBytes returns fewer than count bytes at the end of the stream, and an empty array
		/// when nothing is left.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ReadBlock(object reader, int count)
		{
			return ((BinaryReader)reader).ReadBytes(count);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object TransformBytes(object data)
		{
			return NativeStubs.GetRawBytes(data);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object TransformObject(object data)
		{
			return NativeStubs.GetWrappedObject(data);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ListResourceNames(object assembly)
		{
			return ((Assembly)assembly).GetManifestResourceNames();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsSupported()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsUnsupported()
		{
			return false;
		}

		internal class NativeStubs
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static uint GetOffset(object data, uint index)
			{
				return 0u;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static byte[] GetHeaderBytes(object data)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static byte[] GetFooterBytes(object data)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static byte[] GetPayloadBytes(object data)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static byte[] GetRawBytes(object data)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetWrappedObject(object data)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static byte[] ReadChunk(object data, uint offset, uint length)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static byte[] ReadBuffer(object data, uint length)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public NativeStubs()
				: base()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object CreateEmptyObject()
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object CombineObjects(object first, object second)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetObjectByIndex(int index)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static uint GetSizeValue(object data)
			{
				return 0u;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void InitializeFieldHandle(object array, RuntimeFieldHandle field)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object OpenFileStream(object path, FileMode mode, FileAccess access, FileShare share)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static long GetLongValue(object data)
			{
				return 0L;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static int ReadIntoBuffer(object stream, object buffer, int offset, int count)
			{
				return 0;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void ReleaseHandle(object handle)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetStreamObject(object data)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetReaderObject(object data)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetWriterObject(object data)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static uint GetTokenValue(int token)
			{
				return 0u;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetSliceObject(object data, uint offset, uint length)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetIndexedObject(object data, uint index)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static RuntimeTypeHandle GetTypeHandleByToken(int token)
			{
				return default(RuntimeTypeHandle);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static Type ResolveType(RuntimeTypeHandle handle)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object InvokeWithArgs(object target, object instance, object args)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static uint GetLengthAt(object data, uint offset, object other, uint count)
			{
				return 0u;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static uint GetAlignment(object data, uint value)
			{
				return 0u;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static uint GetRelativeOffset(object data, uint offset, object other)
			{
				return 0u;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void ClearState()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void DisposeObject(object value)
			{
			}

			/// <summary>
			/// The first access to any NativeStubs member runs RunInitializer before that member's
			/// body.
			/// </summary>
			static NativeStubs()
			{
				Bootstrap2.StartupHelper.RunInitializer();
			}
		}
	}
}
