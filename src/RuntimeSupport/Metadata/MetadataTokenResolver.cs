/*
 * Resolves metadata tokens into runtime type and field handles, looked up in the first module of
 * the assembly that declares this class. The static constructor captures that module's handle
 * once, before any static member runs, and both resolver methods read it. The small reflection
 * wrappers each perform one step of finding that module.
 */
using System.Runtime.CompilerServices;
using System;
using System.Windows.Forms;
using System.Reflection;

namespace RuntimeSupport.Metadata
{
    internal partial class MetadataTokenResolver
    {
        /// <summary>
        /// Assigned only by the static constructor, and every token given to the resolvers is
        /// looked up in this module.
        /// </summary>
        internal static ModuleHandle moduleHandle;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle GetTypeHandle(int token)
        {
            return moduleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeFieldHandle GetFieldHandle(int token)
        {
            return moduleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MetadataTokenResolver()
        {
            cgeDPsbEl5HHFBeaWNYl(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static MetadataTokenResolver()
        {
            // Index 0 takes the first module that GetModules returns, so other modules of a
            // multi-module assembly are never searched.
            moduleHandle = GetModuleHandle(GetModules(GetTypeFromHandle(typeof(MetadataTokenResolver).TypeHandle).Assembly)[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse()
        {
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Module[] GetModules(Assembly assembly)
        {
            return assembly.GetModules();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ModuleHandle GetModuleHandle(Module module)
        {
            return module.ModuleHandle;
        }
    }
}
