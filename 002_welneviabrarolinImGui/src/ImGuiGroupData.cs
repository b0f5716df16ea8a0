/*
 * Holds a 56-byte group record in unmanaged memory behind a managed handle. Allocation, copying
 * and release are handled here. Owned blocks come from AllocHGlobal and are registered in a static
 * address-to-wrapper map so lookups by address can return the same object. Borrowed blocks wrap a
 * caller's pointer and are neither registered nor freed. Teardown goes through one Dispose
 * overload, reached from both the public Dispose and the finalizer; it unregisters the address,
 * frees owned memory and zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace welnevia.brarolin.ImGui
{
    public unsafe class ImGuiGroupData : IDisposable
    {
        /// <summary>
        /// Size pins sizeof(__Internal) at 56 bytes. That is the amount allocated for owned
        /// instances and copied wholesale by the copy constructor.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 56)]
        public struct __Internal
        {
            public uint WindowID;
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal BackupCursorPos;
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal BackupCursorMaxPos;
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal BackupCursorPosPrevLine;
            public global::welnevia.brarolin.ImGui.ImVec1.__Internal BackupIndent;
            public global::welnevia.brarolin.ImGui.ImVec1.__Internal BackupGroupOffset;
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal BackupCurrLineSize;
            public float BackupCurrLineTextBaseOffset;
            public uint BackupActiveIdIsAlive;
            /// <summary>
            /// These four one-byte fields sit back to back, so changing any of their types would
            /// shift the offset of every field after it.
            /// </summary>
            public byte BackupActiveIdPreviousFrameIsAlive;
            public byte BackupHoveredIdIsAlive;
            public byte BackupIsSameLine;
            public byte EmitItem;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", EntryPoint = "??0ImGuiGroupData@@QEAA@AEBU0@@Z", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiGroupData>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiGroupData>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImGuiGroupData managed)
        {
            // Assigning through the indexer replaces any earlier entry for the same address, so
            // the wrapper recorded last is the one lookups return.
            NativeToManagedMap[native] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiGroupData>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiGroupData managed)
        {
            managed = null;
            // Returns true only when an entry exists and its wrapper has not been collected; in
            // every other case the caller gets false.
            return NativeToManagedMap.TryGetValue(native, out global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiGroupData> __weakRef) && __weakRef.TryGetTarget(out managed);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiGroupData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiGroupData((global::welnevia.brarolin.ImGui.ImGuiGroupData.__Internal*) native, skipVTables);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiGroupData __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return (global::welnevia.brarolin.ImGui.ImGuiGroupData) managed;
            var __result0 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result0);
            return __result0;
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiGroupData __CreateInstance(global::welnevia.brarolin.ImGui.ImGuiGroupData.__Internal native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiGroupData(native, skipVTables);
        }

        /// <summary>
        /// Copies the value into a fresh sizeof(__Internal) block and returns the raw pointer.
        /// Whoever receives it must free it with FreeHGlobal, which happens here because the caller
        /// marks the wrapper as owning it.
        /// </summary>
        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImGuiGroupData.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiGroupData.__Internal));
            *(global::welnevia.brarolin.ImGui.ImGuiGroupData.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// The chained pointer constructor runs first and stores the new block's address in
        /// __Instance. Only then can the body mark ownership and register that address.
        /// </summary>
        private ImGuiGroupData(global::welnevia.brarolin.ImGui.ImGuiGroupData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiGroupData(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ImGuiGroupData()
        {
            // AllocHGlobal does not clear the memory it returns, so every field holds leftover
            // bytes until something writes it.
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiGroupData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiGroupData(global::welnevia.brarolin.ImGui.ImGuiGroupData _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiGroupData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImGuiGroupData.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImGuiGroupData.__Internal*) _0.__Instance);
        }

        /// <summary>
        /// Runs only if Dispose was skipped, because Dispose suppresses finalization. An owned
        /// block is then freed here rather than leaked.
        /// </summary>
        ~ImGuiGroupData()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // A zero handle means the wrapper was already disposed or was built from a null
            // pointer, so there is nothing to release.
            if (__Instance == IntPtr.Zero)
                return;
            global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiGroupData> __dummy;
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out __dummy);
            // Borrowed blocks are left alone, since the memory belongs to whoever passed the
            // pointer in.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
