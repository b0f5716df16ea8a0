/*
 * Wraps an 8-byte native record of one int and two shorts in a disposable managed object whose
 * __Instance points at that memory. A wrapper either owns a block it allocated with
 * Marshal.AllocHGlobal or borrows a pointer handed to it, and only an owner frees memory when
 * disposed. A static map from native address to a weak reference lets __GetOrCreateInstance return
 * the live wrapper already known for an address instead of building a second one. Dispose removes
 * that map entry again, frees owned memory and zeroes the pointer.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImGuiDebugAllocEntry : IDisposable
    {
        /// <summary>
        /// Size 8 is the sum 4 + 2 + 2 of the three fields, so there is no padding. Every
        /// allocation below uses the same literal 8, so the layout and those literals must change
        /// together.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        public struct __Internal
        {
            public int FrameCount;

            public short AllocCount;

            public short FreeCount;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiDebugAllocEntry@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Shared by all wrappers of this type across threads. The weak references let a wrapper be
        /// collected while its entry remains, and lookups then treat that entry as missing.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiDebugAllocEntry>> NativeToManagedMap = new
            global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiDebugAllocEntry>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImGuiDebugAllocEntry @managed)
        {
            // Overwrites any earlier entry for the same address, so the wrapper recorded last is
            // the one later lookups find.
            NativeToManagedMap[native] = new WeakReference<global::welnevia.brarolin.ImGui.ImGuiDebugAllocEntry>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiDebugAllocEntry @managed)
        {
            @managed = default;
            // Returns false both when the address was never recorded and when its wrapper has been
            // collected; in either case the out value is null.
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiDebugAllocEntry __CreateInstance(global::System.IntPtr native,
            bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiDebugAllocEntry((void*) native, skipVTables);
        }

        /// <summary>
        /// A zero address gives null. An address with a live mapped wrapper gives that wrapper. Any
        /// other address gets a new non-owning wrapper, which is recorded only when saveInstance is
        /// true.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiDebugAllocEntry __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = global::welnevia.brarolin.ImGui.ImGuiDebugAllocEntry.__CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, __result1);
            }

            return __result1;
        }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// The chained constructor runs first, so __Instance already holds the fresh copy when
        /// ownership is set and the mapping is recorded.
        /// </summary>
        private ImGuiDebugAllocEntry(global::welnevia.brarolin.ImGui.ImGuiDebugAllocEntry.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiDebugAllocEntry __CreateInstance(global::welnevia.brarolin.ImGui.ImGuiDebugAllocEntry.__Internal native,
            bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiDebugAllocEntry(native, skipVTables);
        }

        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImGuiDebugAllocEntry.__Internal native)
        {
            // AllocHGlobal does not clear the block, but the whole 8-byte struct is written over
            // it right away.
            var ret = Marshal.AllocHGlobal(8);
            *((global::welnevia.brarolin.ImGui.ImGuiDebugAllocEntry.__Internal*) ret) = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Borrows the pointer without taking ownership, so disposal never frees it. A null pointer
        /// leaves __Instance at zero, and Dispose then does nothing.
        /// </summary>
        public ImGuiDebugAllocEntry(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiDebugAllocEntry()
        {
            // The new block is not cleared, so its fields hold arbitrary bytes until they are
            // written.
            __Instance = Marshal.AllocHGlobal(8);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiDebugAllocEntry(global::welnevia.brarolin.ImGui.ImGuiDebugAllocEntry _0)
        {
            __Instance = Marshal.AllocHGlobal(8);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImGuiDebugAllocEntry.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImGuiDebugAllocEntry.__Internal*) _0.__Instance);
        }

        ~ImGuiDebugAllocEntry()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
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
            // Removes the entry only when it is missing or dead, or when it points at this object.
            // Disposing a borrowing wrapper therefore leaves in place a different live wrapper
            // registered at the same address.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // With the pointer zeroed, a second Dispose, such as the finalizer running after an
            // explicit Dispose, returns at the first check.
            __Instance = IntPtr.Zero;
        }
    }
}
