using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace MetadataHandles
{
	internal partial class MetadataResolver
	{
		internal static ModuleHandle MetadataModule;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeTypeHandle TypeHandleFromToken(int token)
		{
			// A token that is not a type token in MetadataModule throws rather than returning an
			// empty handle.
			return MetadataModule.GetRuntimeTypeHandleFromMetadataToken(token);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeFieldHandle FieldHandleFromToken(int token)
		{
			// The same module rule applies to field tokens.
			return MetadataModule.GetRuntimeFieldHandleFromMetadataToken(token);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MetadataResolver()
			: base()
		{
			InitializeResolver(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void InitializeResolver(MetadataResolver resolver)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static MetadataResolver()
		{
			// Tokens are resolved only against the first module returned for this assembly, so
			// they must come from that module's metadata.
			MetadataModule = GetModuleHandle(((Module[])GetAssemblyModules(typeof(MetadataResolver).Assembly))[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsActive()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsInactive()
		{
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAssemblyModules(object assembly)
		{
			return ((Assembly)assembly).GetModules();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ModuleHandle GetModuleHandle(object module)
		{
			return ((Module)module).ModuleHandle;
		}
	}
}
