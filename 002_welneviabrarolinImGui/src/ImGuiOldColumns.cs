/*
 * Exposes a 136-byte native record through a managed class that follows one ownership rule. Memory
 * it allocates itself is freed on Dispose or finalization, and memory handed in as a pointer is
 * only viewed. Owned instances register in a static map from address to weak reference, which
 * __GetOrCreateInstance checks before wrapping an address again. Copying, whether from another
 * wrapper or from a struct value, duplicates all 136 bytes into a new owned block.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// <para>Columns (use ImGui::Columns() API to manipulate)</para>
    /// </summary>
    public unsafe class ImGuiOldColumns : IDisposable
    {
        /// <summary>
        /// On 64-bit the leading scalars sit at offsets 0 and 4 and the two byte flags at 8 and 9.
        /// Two bytes of padding then put Current at 12, Count at 16 and the six floats from 20 to
        /// 44.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 136)]
        public struct __Internal
        {
            public uint ID;

            public int Flags;

            public byte IsFirstFrame;

            public byte IsBeingResized;

            public int Current;

            public int Count;

            public float OffMinX;

            public float OffMaxX;

            public float LineMinY;

            public float LineMaxY;

            public float HostCursorPosY;

            public float HostCursorMaxPosX;

            public global::welnevia.brarolin.ImGui.ImRect.__Internal HostInitialClipRect;

            public global::welnevia.brarolin.ImGui.ImRect.__Internal HostBackupClipRect;

            public global::welnevia.brarolin.ImGui.ImRect.__Internal HostBackupParentWorkRect;

            /// <summary>
            /// Columns and Splitter are embedded by value; Dispose releases only the 136 bytes, not
            /// any memory they reference outside the block.
            /// </summary>
            public global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumnData.__Internal Columns;

            public global::welnevia.brarolin.ImGui.ImDrawListSplitter.__Internal Splitter;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint="??0ImGuiOldColumns@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Set only by constructors that allocate; the pointer constructor leaves it false.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// The values are weak references, so this map alone does not keep a wrapper alive, and
        /// entries may outlive their targets.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiOldColumns>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiOldColumns>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiOldColumns @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<ImGuiOldColumns>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiOldColumns @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out global::System.WeakReference<ImGuiOldColumns> value) && value.TryGetTarget(out @managed);
        }

        internal static ImGuiOldColumns __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiOldColumns(native.ToPointer(), skipVTables);
        }

        internal static ImGuiOldColumns __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false,
            bool skipVTables = false)
        {
            // A null address returns before the map is touched.
            if (native == global::System.IntPtr.Zero)
                return null;

            if (__TryGetNativeToManagedMapping(native, out ImGuiOldColumns managed))
                return managed;

            var result = __CreateInstance(native, skipVTables);;
            // The non-owning wrapper becomes the one later lookups return only when saveInstance
            // is true.
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }


        internal static ImGuiOldColumns __CreateInstance(ImGuiOldColumns.__Internal native, bool skipVTables = false)
        {
            return new ImGuiOldColumns(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiOldColumns.__Internal native)
        {
            // The allocation size is fixed at 136 bytes to match the Size of __Internal.
            var ret = Marshal.AllocHGlobal(136);
            *(ImGuiOldColumns.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiOldColumns(ImGuiOldColumns.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiOldColumns(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiOldColumns()
        {
            // Unlike the pointer constructor, this one always allocates and owns its block.
            __Instance = Marshal.AllocHGlobal(136);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiOldColumns(global::welnevia.brarolin.ImGui.ImGuiOldColumns _0)
        {
            __Instance = Marshal.AllocHGlobal(136);
            __ownsNativeInstance = true;
            // This is a shallow copy: any pointers held inside the block are duplicated as
            // addresses, so both blocks then refer to the same outside memory.
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImGuiOldColumns.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImGuiOldColumns.__Internal*) _0.__Instance);
        }

        ~ImGuiOldColumns()
        {
            // Runs only if Dispose was never called, because Dispose suppresses finalization.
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
            // The identity check leaves another wrapper's entry in place when that wrapper is
            // recorded for the same address.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // With the pointer cleared, a second Dispose or the finalizer returns at the first
            // check.
            __Instance = IntPtr.Zero;
        }
    }
}
