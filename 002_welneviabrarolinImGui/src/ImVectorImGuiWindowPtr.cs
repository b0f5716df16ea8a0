/*
 * Wraps a 16-byte native vector header, made of two ints and a pointer, in a managed object that
 * owns the header only when it allocated it. Headers created or copied here come from AllocHGlobal
 * and are recorded by address in a static weak map. Headers reached through a pointer are wrapped
 * without ownership. Dispose frees at most the 16-byte header, never the array that Data points
 * to.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImVectorImGuiWindowPtr : IDisposable
    {
        /// <summary>
        /// On 64-bit, Size sits at offset 0, Capacity at 4 and Data at 8, ending at byte 16; every
        /// allocation here uses that same 16.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public int Size;

            public int Capacity;

            /// <summary>
            /// Copying the header copies this address only, so two headers can end up pointing at
            /// one array.
            /// </summary>
            public global::System.IntPtr Data;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint="??0ImVector_ImGuiWindowPtr@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        /// <summary>
        /// Zero when the wrapper was built from a null pointer or has been disposed.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImVectorImGuiWindowPtr>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImVectorImGuiWindowPtr>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImVectorImGuiWindowPtr @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<ImVectorImGuiWindowPtr>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImVectorImGuiWindowPtr @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out global::System.WeakReference<ImVectorImGuiWindowPtr> value) && value.TryGetTarget(out @managed);
        }

        internal static ImVectorImGuiWindowPtr __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImVectorImGuiWindowPtr(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Never allocates: a hit returns the recorded wrapper, and a miss returns a new view over
        /// native.
        /// </summary>
        internal static ImVectorImGuiWindowPtr __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false,
            bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;

            if (__TryGetNativeToManagedMapping(native, out ImVectorImGuiWindowPtr managed))
                return managed;

            var result = __CreateInstance(native, skipVTables);;
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }


        internal static ImVectorImGuiWindowPtr __CreateInstance(ImVectorImGuiWindowPtr.__Internal native, bool skipVTables = false)
        {
            return new ImVectorImGuiWindowPtr(native, skipVTables);
        }

        private static void* __CopyValue(ImVectorImGuiWindowPtr.__Internal native)
        {
            // Only the 16-byte header is copied; the array behind Data is not.
            var ret = Marshal.AllocHGlobal(16);
            *(ImVectorImGuiWindowPtr.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImVectorImGuiWindowPtr(ImVectorImGuiWindowPtr.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImVectorImGuiWindowPtr(void* native, bool skipVTables = false)
        {
            // A null argument gives a wrapper with no block, which Dispose skips.
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImVectorImGuiWindowPtr()
        {
            // The header's bytes are unset after allocation; Data holds whatever was in memory
            // until it is written.
            __Instance = Marshal.AllocHGlobal(16);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImVectorImGuiWindowPtr(global::welnevia.brarolin.ImGui.ImVectorImGuiWindowPtr _0)
        {
            __Instance = Marshal.AllocHGlobal(16);
            __ownsNativeInstance = true;
            // The new wrapper is recorded under its own new address, which leaves any entry for
            // _0's address untouched.
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImVectorImGuiWindowPtr.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImVectorImGuiWindowPtr.__Internal*) _0.__Instance);
        }

        ~ImVectorImGuiWindowPtr()
        {
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Keeps the finalizer from calling Dispose again on a header that is already released.
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // An entry for this address that belongs to a different live wrapper is left in place.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // A non-owning wrapper leaves the header in place for whoever allocated it.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
