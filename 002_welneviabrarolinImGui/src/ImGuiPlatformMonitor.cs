/*
 * Wraps a native monitor description struct in unmanaged memory and maps each native address back
 * to its managed wrapper through weak references. Borrowing wrappers come from raw pointers or
 * __CreateInstance with an IntPtr; owning wrappers allocate with AllocHGlobal and register
 * themselves. __GetOrCreateInstance reuses a live registered wrapper before making a new one.
 * Disposal unregisters the wrapper and frees the block it owns, then zeroes the address.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImGuiPlatformMonitor : IDisposable
    {
        /// <summary>
        /// The fixed Size of 48 is what sizeof returns, and so it sets how much memory each owning
        /// constructor allocates.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 48)]
        public struct __Internal
        {
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal MainPos;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal MainSize;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal WorkPos;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal WorkSize;

            public float DpiScale;

            /// <summary>
            /// Held as a raw address; copying the struct copies only this value, not whatever it
            /// points to.
            /// </summary>
            public global::System.IntPtr PlatformHandle;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiPlatformMonitor@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// The map is static and keyed by native address, so every wrapper of this type in the
        /// process shares it; the concurrent dictionary allows lookups and updates from several
        /// threads.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiPlatformMonitor>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiPlatformMonitor>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImGuiPlatformMonitor @managed)
        {
            // Replaces any existing weak reference at this address rather than adding a second
            // one.
            NativeToManagedMap[native] = new WeakReference<global::welnevia.brarolin.ImGui.ImGuiPlatformMonitor>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiPlatformMonitor @managed)
        {
            @managed = null;
            WeakReference<global::welnevia.brarolin.ImGui.ImGuiPlatformMonitor> __result0;
            if (NativeToManagedMap.TryGetValue(native, out __result0))
                return __result0.TryGetTarget(out @managed);
            return false;
        }

        internal static ImGuiPlatformMonitor __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            // The result borrows the address: it is not registered and not marked as the owner, so
            // its Dispose never frees the memory.
            return new global::welnevia.brarolin.ImGui.ImGuiPlatformMonitor((global::welnevia.brarolin.ImGui.ImGuiPlatformMonitor.__Internal*) native, skipVTables);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiPlatformMonitor __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            // A zero address maps to null rather than to a wrapper around address zero.
            if (native == global::System.IntPtr.Zero)
                return null;
            global::welnevia.brarolin.ImGui.ImGuiPlatformMonitor __result0;
            if (__TryGetNativeToManagedMapping(native, out __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static ImGuiPlatformMonitor __CreateInstance(ImGuiPlatformMonitor.__Internal native, bool skipVTables = false)
        {
            return new ImGuiPlatformMonitor(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiPlatformMonitor.__Internal native)
        {
            // Allocates sizeof bytes and copies the struct into them by assignment; ownership of
            // the block passes to the private constructor that calls this.
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiPlatformMonitor.__Internal));
            *(ImGuiPlatformMonitor.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiPlatformMonitor(ImGuiPlatformMonitor.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected bool __ownsNativeInstance;

        public ImGuiPlatformMonitor(void* native, bool skipVTables = false)
        {
            // With a null pointer the object stays unusable: its address is zero, it is not
            // registered, and Dispose does nothing.
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiPlatformMonitor()
        {
            // The contents of the new block are undefined until they are written; the wrapper owns
            // the block and is registered under its address.
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiPlatformMonitor.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiPlatformMonitor(global::welnevia.brarolin.ImGui.ImGuiPlatformMonitor _0)
        {
            // Produces an independent block holding the same bytes as _0; disposing either wrapper
            // does not affect the other's memory.
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiPlatformMonitor.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *(global::welnevia.brarolin.ImGui.ImGuiPlatformMonitor.__Internal*) __Instance = *(global::welnevia.brarolin.ImGui.ImGuiPlatformMonitor.__Internal*) _0.__Instance;
        }

        ~ImGuiPlatformMonitor()
        {
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Suppressing finalization after cleanup keeps the finalizer from doing the work
            // again.
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiPlatformMonitor> __dummy;
            // When the lookup fails because the wrapper was collected or never registered, the
            // stale or absent entry is removed as well.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out __dummy);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
