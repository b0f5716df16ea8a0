/*
 * Wraps the three-field header of a native vector of monitors, kept in unmanaged memory, and
 * tracks wrappers per native address in a static weak map. A borrowing wrapper views memory it did
 * not allocate; an owning wrapper allocates the 16-byte header, registers it, and frees it on
 * disposal. Only the header is allocated, copied or freed here, and the element storage that Data
 * points to is never touched.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImVectorImGuiPlatformMonitor : IDisposable
    {
        /// <summary>
        /// With an 8-byte pointer, the two 4-byte ints and Data fill the declared 16 bytes with no
        /// padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public int Size;

            public int Capacity;

            /// <summary>
            /// A raw address into separate storage; copying or freeing this header leaves that
            /// storage unchanged.
            /// </summary>
            public global::System.IntPtr Data;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImVector_ImGuiPlatformMonitor@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        /// <summary>
        /// Zero marks a disposed or null-constructed wrapper, and every cleanup path checks for it
        /// first.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiPlatformMonitor>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiPlatformMonitor>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImVectorImGuiPlatformMonitor @managed)
        {
            // Re-registering an address replaces the previous wrapper's entry.
            NativeToManagedMap[native] = new WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiPlatformMonitor>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImVectorImGuiPlatformMonitor @managed)
        {
            @managed = null;
            WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiPlatformMonitor> __result0;
            // The out value is only set to a live object; a collected target leaves it null and
            // the result false.
            if (NativeToManagedMap.TryGetValue(native, out __result0))
                return __result0.TryGetTarget(out @managed);
            return false;
        }

        internal static ImVectorImGuiPlatformMonitor __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImVectorImGuiPlatformMonitor((global::welnevia.brarolin.ImGui.ImVectorImGuiPlatformMonitor.__Internal*) native, skipVTables);
        }

        /// <summary>
        /// For the same address and saveInstance true, the first call creates and stores a wrapper
        /// and later calls return that stored wrapper while it is alive.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImVectorImGuiPlatformMonitor __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            global::welnevia.brarolin.ImGui.ImVectorImGuiPlatformMonitor __result0;
            if (__TryGetNativeToManagedMapping(native, out __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static ImVectorImGuiPlatformMonitor __CreateInstance(ImVectorImGuiPlatformMonitor.__Internal native, bool skipVTables = false)
        {
            return new ImVectorImGuiPlatformMonitor(native, skipVTables);
        }

        private static void* __CopyValue(ImVectorImGuiPlatformMonitor.__Internal native)
        {
            // The returned block belongs to the caller; here that is the private constructor,
            // which marks itself as the owner.
            var ret = Marshal.AllocHGlobal(sizeof(ImVectorImGuiPlatformMonitor.__Internal));
            *(ImVectorImGuiPlatformMonitor.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImVectorImGuiPlatformMonitor(ImVectorImGuiPlatformMonitor.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Only the constructors that allocate set this, so borrowed headers are never passed to
        /// FreeHGlobal.
        /// </summary>
        protected bool __ownsNativeInstance;

        public ImVectorImGuiPlatformMonitor(void* native, bool skipVTables = false)
        {
            // A null pointer gives a wrapper with a zero address that Dispose skips.
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImVectorImGuiPlatformMonitor()
        {
            // Allocates an uninitialised header, so Size, Capacity and Data are unspecified until
            // they are written.
            __Instance = Marshal.AllocHGlobal(sizeof(ImVectorImGuiPlatformMonitor.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImVectorImGuiPlatformMonitor(global::welnevia.brarolin.ImGui.ImVectorImGuiPlatformMonitor _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImVectorImGuiPlatformMonitor.__Internal));
            __ownsNativeInstance = true;
            // The copy shares _0's Data address, so both headers then describe the same element
            // storage. _0 must still be live.
            __RecordNativeToManagedMapping(__Instance, this);
            *(global::welnevia.brarolin.ImGui.ImVectorImGuiPlatformMonitor.__Internal*) __Instance = *(global::welnevia.brarolin.ImGui.ImVectorImGuiPlatformMonitor.__Internal*) _0.__Instance;
        }

        ~ImVectorImGuiPlatformMonitor()
        {
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Suppressing finalization stops the finalizer from running cleanup again after
            // Dispose.
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiPlatformMonitor> __dummy;
            // Removes the entry unless a different live wrapper is registered at this address.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out __dummy);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
