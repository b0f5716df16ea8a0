/*
 * Wraps a 16-byte native vector header for old-column records, the same span
 * ImGuiWindow.__Internal embeds as ColumnsStorage. Only the header is exposed: an element count, a
 * capacity and the address of the element array, with no accessor here for the elements. Owned
 * blocks come from AllocHGlobal and are freed in Dispose, while borrowed addresses are never
 * freed. A static weak-reference table lets __GetOrCreateInstance reuse a recorded wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace welnevia.brarolin.ImGui
{
    public unsafe class ImVectorImGuiOldColumns : IDisposable
    {
        /// <summary>
        /// Two 4-byte ints followed by an 8-byte pointer fill exactly 16 bytes with no padding:
        /// Size at 0, Capacity at 4, Data at 8.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public int Size;

            public int Capacity;

            /// <summary>
            /// Address of the element array. The copy constructor copies this address, so both
            /// headers then share one array, and Dispose never frees it.
            /// </summary>
            public global::System.IntPtr Data;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImVector_ImGuiOldColumns@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Keyed by header address with weak references, so recorded wrappers can still be
        /// collected. It is separate from the tables of the other wrapper types.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumns>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumns>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumns @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumns>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumns @managed)
        {
            @managed = default;
            // Fails when the address is unrecorded or its wrapper is gone, leaving managed null.
            return NativeToManagedMap.TryGetValue(native, out var weakManaged) && weakManaged.TryGetTarget(out @managed);
        }

        internal static global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumns __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            // Wraps the address without copying, owning or recording it.
            return new global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumns((global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumns.__Internal*) native, skipVTables);
        }

        /// <summary>
        /// Zero gives null, and a live recorded wrapper is reused. Otherwise a new non-owning
        /// wrapper is made and is recorded only if saveInstance is true.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumns __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumns __CreateInstance(global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumns.__Internal native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumns(native, skipVTables);
        }

        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumns.__Internal native)
        {
            // Allocates 16 bytes and writes the header into them, handing ownership to the caller.
            var ret = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumns.__Internal));
            *(global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumns.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Marks the copied block owned and records it, because the pointer constructor it chains
        /// to does neither.
        /// </summary>
        private ImVectorImGuiOldColumns(global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumns.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImVectorImGuiOldColumns(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance zero, so Dispose returns at once.
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImVectorImGuiOldColumns()
        {
            // AllocHGlobal leaves the 16 bytes uninitialised, so Size, Capacity and Data are
            // arbitrary until written.
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumns.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImVectorImGuiOldColumns(global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumns _0)
        {
            // Owned copy of the source header; a null source throws NullReferenceException at the
            // copy line.
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumns.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumns.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumns.__Internal*) _0.__Instance);
        }

        ~ImVectorImGuiOldColumns()
        {
            // Frees owned memory at finalization if Dispose was skipped.
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == global::System.IntPtr.Zero)
                return;
            global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumns> value;
            // Keeps the entry of a different live wrapper recorded for the same address.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out value);
            // Frees only the 16-byte header, never the array Data points to.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = global::System.IntPtr.Zero;
        }
    }
}
