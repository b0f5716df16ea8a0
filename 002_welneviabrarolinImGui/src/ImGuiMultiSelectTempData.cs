/*
 * Holds a 96-byte native record, whose first field embeds another native struct by value, behind a
 * managed wrapper that may own it. Owning instances allocate the block with AllocHGlobal and
 * record themselves in a static address-to-wrapper map of weak references. Wrappers built from a
 * bare pointer are not recorded unless __GetOrCreateInstance is told to save them, and they never
 * own the block. Dispose and the finalizer share one release routine that frees only owned blocks.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// <para>Multi-select temporary storage (not persistent between calls)</para>
    /// </summary>
    public unsafe class ImGuiMultiSelectTempData : IDisposable
    {
        /// <summary>
        /// IO is stored inline, so its whole layout counts toward the 96 bytes; changing that
        /// struct shifts every later field here.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 96)]
        public struct __Internal
        {
            public global::welnevia.brarolin.ImGui.ImGuiMultiSelectIO.__Internal IO;

            /// <summary>
            /// This is a raw address inside the block; the wrapper never allocates or frees what it
            /// points at.
            /// </summary>
            public global::System.IntPtr Storage;

            public uint FocusScopeId;

            public int Flags;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal ScopeRectMin;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal BackupCursorMaxPos;

            public long LastSubmittedItem;

            public uint BoxSelectId;

            public int KeyMods;

            /// <summary>
            /// This is the only signed byte among the flag fields here; the ones that follow are
            /// unsigned bytes.
            /// </summary>
            public sbyte LoopRequestSetAll;

            public byte IsEndIO;

            public byte IsFocused;

            public byte IsKeyboardSetRange;

            public byte NavIdPassedBy;

            public byte RangeSrcPassedBy;

            public byte RangeDstPassedBy;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint="??0ImGuiMultiSelectTempData@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// The map is static, so all instances and threads share it; ConcurrentDictionary keeps
        /// concurrent record and remove calls consistent.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiMultiSelectTempData>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiMultiSelectTempData>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiMultiSelectTempData @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<ImGuiMultiSelectTempData>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiMultiSelectTempData @managed)
        {
            @managed = default;
            // Both lookups must succeed: an entry whose wrapper was garbage-collected reports
            // false and leaves managed null.
            return NativeToManagedMap.TryGetValue(native, out global::System.WeakReference<ImGuiMultiSelectTempData> value) && value.TryGetTarget(out @managed);
        }

        internal static ImGuiMultiSelectTempData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            // native.ToPointer passes the address unchanged; ownership stays false, so disposing
            // the result will not free the block.
            return new ImGuiMultiSelectTempData(native.ToPointer(), skipVTables);
        }

        internal static ImGuiMultiSelectTempData __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false,
            bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;

            // Returns whichever live wrapper was recorded, owning or not, whatever the value of
            // saveInstance.
            if (__TryGetNativeToManagedMapping(native, out ImGuiMultiSelectTempData managed))
                return managed;

            var result = __CreateInstance(native, skipVTables);;
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }


        internal static ImGuiMultiSelectTempData __CreateInstance(ImGuiMultiSelectTempData.__Internal native, bool skipVTables = false)
        {
            // Unlike the pointer overload, this copies the value into new memory that the result
            // owns.
            return new ImGuiMultiSelectTempData(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiMultiSelectTempData.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(96);
            *(ImGuiMultiSelectTempData.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiMultiSelectTempData(ImGuiMultiSelectTempData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            // Registration happens here and not in the pointer constructor, so only the owning
            // copy is recorded on this path.
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiMultiSelectTempData(void* native, bool skipVTables = false)
        {
            // Returning early leaves __Instance at zero and __ownsNativeInstance false.
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiMultiSelectTempData()
        {
            // Allocates a new 96-byte block with unspecified contents; Dispose frees it because
            // this wrapper owns it.
            __Instance = Marshal.AllocHGlobal(96);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiMultiSelectTempData(global::welnevia.brarolin.ImGui.ImGuiMultiSelectTempData _0)
        {
            __Instance = Marshal.AllocHGlobal(96);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImGuiMultiSelectTempData.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImGuiMultiSelectTempData.__Internal*) _0.__Instance);
        }

        ~ImGuiMultiSelectTempData()
        {
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Runs after the release so that a wrapper disposed explicitly is not finalized later.
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // A different live wrapper recorded for this address keeps its entry.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
