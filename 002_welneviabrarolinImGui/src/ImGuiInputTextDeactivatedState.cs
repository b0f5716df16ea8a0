/*
 * Manages a 24-byte unmanaged record through an IntPtr handle. The handle is either allocated and
 * owned here or borrowed from a caller. Owning instances register themselves in a static map of
 * weak references. __GetOrCreateInstance uses that map to turn a native address back into a live
 * wrapper when one exists. Disposal unregisters the address and frees the block only for owning
 * instances, then zeroes the handle so teardown is not repeated.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace welnevia.brarolin.ImGui
{
    public unsafe class ImGuiInputTextDeactivatedState : IDisposable
    {
        /// <summary>
        /// With Size set, sizeof(__Internal) is 24 bytes. That size drives the allocations and the
        /// whole-struct copy below.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 24)]
        public struct __Internal
        {
            public uint ID;
            /// <summary>
            /// Copied bit for bit along with ID whenever the struct is assigned. Any addresses held
            /// inside this field are duplicated, not the memory they point to.
            /// </summary>
            public global::welnevia.brarolin.ImGui.ImVector_char.__Internal TextA;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", EntryPoint = "??0ImGuiInputTextDeactivatedState@@QEAA@AEBU0@@Z", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState managed)
        {
            managed = null;
            return NativeToManagedMap.TryGetValue(native, out global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState> __weakRef) && __weakRef.TryGetTarget(out managed);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            // Wraps the pointer directly: nothing is copied, ownership is not taken, and the map
            // is not touched.
            return new global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState((global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState.__Internal*) native, skipVTables);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            // An existing live wrapper for the address wins over building a new one, which keeps
            // one managed object per mapped block.
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return (global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState) managed;
            var __result0 = __CreateInstance(native, skipVTables);
            // Only recorded on request. Without saveInstance, the borrowed wrapper stays unmapped,
            // and later lookups of the same address will not find it.
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result0);
            return __result0;
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState __CreateInstance(global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState.__Internal native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState(native, skipVTables);
        }

        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState.__Internal));
            *(global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiInputTextDeactivatedState(global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// The block stays with the caller. ownsNativeInstance remains false, so Dispose will not
        /// free it and only clears __Instance.
        /// </summary>
        public ImGuiInputTextDeactivatedState(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ImGuiInputTextDeactivatedState()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Allocates and registers a new owned block, then copies every byte of the source's block
        /// into it in one struct assignment. The two wrappers afterwards hold separate blocks.
        /// </summary>
        public ImGuiInputTextDeactivatedState(global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState.__Internal*) _0.__Instance);
        }

        ~ImGuiInputTextDeactivatedState()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Dispose has already released everything, so this removes the object from the
            // finalization queue and avoids a second pass.
            global::System.GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState> __dummy;
            // The entry is removed only when it is missing, stale or belongs to this object.
            // Disposing a borrowing wrapper therefore never unregisters a different live wrapper
            // mapped to the same address.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out __dummy);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
