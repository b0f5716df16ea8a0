/*
 * Wraps the header of a native vector of viewport pointers in unmanaged memory, and maps native
 * addresses to wrappers with weak references so that wrappers can still be collected. Borrowing
 * wrappers come from raw pointers; owning wrappers allocate the 16-byte header, register it, and
 * free it when disposed or finalized. The header's Data field is copied as a plain address, so the
 * storage it points to is shared and never freed here.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImVectorImGuiViewportPtr : IDisposable
    {
        /// <summary>
        /// Two 4-byte counts followed by an 8-byte pointer account for the declared 16 bytes on a
        /// 64-bit process.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public int Size;

            public int Capacity;

            public global::System.IntPtr Data;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImVector_ImGuiViewportPtr@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Each wrapper type has its own static map; this one holds only wrappers of vectors of
        /// viewport pointers.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiViewportPtr>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiViewportPtr>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImVectorImGuiViewportPtr @managed)
        {
            NativeToManagedMap[native] = new WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiViewportPtr>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImVectorImGuiViewportPtr @managed)
        {
            // Both a missing key and a collected target make this return false with @managed set
            // to null.
            @managed = null;
            WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiViewportPtr> __result0;
            if (NativeToManagedMap.TryGetValue(native, out __result0))
                return __result0.TryGetTarget(out @managed);
            return false;
        }

        internal static ImVectorImGuiViewportPtr __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            // Borrows the address without registering it, so later lookups of the same address
            // will not find this object.
            return new global::welnevia.brarolin.ImGui.ImVectorImGuiViewportPtr((global::welnevia.brarolin.ImGui.ImVectorImGuiViewportPtr.__Internal*) native, skipVTables);
        }

        internal static global::welnevia.brarolin.ImGui.ImVectorImGuiViewportPtr __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            // Null is returned for zero. Example: with no live registered wrapper at an address
            // and saveInstance false, each call returns a new, unregistered object.
            if (native == global::System.IntPtr.Zero)
                return null;
            global::welnevia.brarolin.ImGui.ImVectorImGuiViewportPtr __result0;
            if (__TryGetNativeToManagedMapping(native, out __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static ImVectorImGuiViewportPtr __CreateInstance(ImVectorImGuiViewportPtr.__Internal native, bool skipVTables = false)
        {
            // The struct passed by value is first copied into a new block, which the resulting
            // wrapper owns.
            return new ImVectorImGuiViewportPtr(native, skipVTables);
        }

        private static void* __CopyValue(ImVectorImGuiViewportPtr.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImVectorImGuiViewportPtr.__Internal));
            *(ImVectorImGuiViewportPtr.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImVectorImGuiViewportPtr(ImVectorImGuiViewportPtr.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            // Runs after the chained constructor has stored the new block's address.
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected bool __ownsNativeInstance;

        public ImVectorImGuiViewportPtr(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            // The wrapper views memory it does not own; disposing it removes no allocation.
            __Instance = new global::System.IntPtr(native);
        }

        public ImVectorImGuiViewportPtr()
        {
            // The header memory is uninitialised, and the wrapper owns it and registers under its
            // address.
            __Instance = Marshal.AllocHGlobal(sizeof(ImVectorImGuiViewportPtr.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImVectorImGuiViewportPtr(global::welnevia.brarolin.ImGui.ImVectorImGuiViewportPtr _0)
        {
            // Allocates a separate header holding _0's bytes; both headers point at the same Data
            // afterwards. _0 must be non-null with a live address.
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImVectorImGuiViewportPtr.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *(global::welnevia.brarolin.ImGui.ImVectorImGuiViewportPtr.__Internal*) __Instance = *(global::welnevia.brarolin.ImGui.ImVectorImGuiViewportPtr.__Internal*) _0.__Instance;
        }

        ~ImVectorImGuiViewportPtr()
        {
            // Frees an owned header that was never disposed explicitly.
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiViewportPtr> __dummy;
            // A different live wrapper's entry at this address is kept, so disposing a borrowed
            // view does not unregister the owner.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out __dummy);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Zeroing the address prevents a second FreeHGlobal on the same block from a repeated
            // Dispose or the finalizer.
            __Instance = IntPtr.Zero;
        }
    }
}
