/*
 * Wraps a 36-byte native record of ids, three ImVec2ih values, a short order value and four
 * byte-sized flags in a disposable managed object. The object either allocates and owns that block
 * or borrows an existing address, and only owned blocks are released on disposal. Wrappers
 * register in a static map of weak references keyed by native address, so __GetOrCreateInstance
 * can return the one already alive for an address. Dispose undoes the registration, frees owned
 * memory and zeroes __Instance.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImGuiWindowSettings : IDisposable
    {
        /// <summary>
        /// The literal 36 here is repeated in every allocation below, so changing the fields means
        /// updating both.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 36)]
        public struct __Internal
        {
            public uint ID;

            public global::welnevia.brarolin.ImGui.ImVec2ih.__Internal Pos;

            public global::welnevia.brarolin.ImGui.ImVec2ih.__Internal Size;

            public global::welnevia.brarolin.ImGui.ImVec2ih.__Internal ViewportPos;

            public uint ViewportId;

            public uint DockId;

            public uint ClassId;

            public short DockOrder;

            /// <summary>
            /// Each of these flags occupies one byte and is stored as a byte, not as a managed
            /// bool.
            /// </summary>
            public byte Collapsed;

            public byte IsChild;

            public byte WantApply;

            public byte WantDelete;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiWindowSettings@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Per-type map shared by all threads. Weak references allow wrappers to be collected, and
        /// a collected target is treated as having no entry.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiWindowSettings>> NativeToManagedMap = new
            global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiWindowSettings>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImGuiWindowSettings @managed)
        {
            NativeToManagedMap[native] = new WeakReference<global::welnevia.brarolin.ImGui.ImGuiWindowSettings>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiWindowSettings @managed)
        {
            @managed = default;
            // False when the address is unknown or its wrapper has been collected; the out value
            // is then null.
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiWindowSettings __CreateInstance(global::System.IntPtr native,
            bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiWindowSettings((void*) native, skipVTables);
        }

        /// <summary>
        /// Zero gives null. A live recorded wrapper is returned. Otherwise a non-owning wrapper is
        /// built and recorded only if saveInstance is true.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiWindowSettings __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = global::welnevia.brarolin.ImGui.ImGuiWindowSettings.__CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, __result1);
            }

            return __result1;
        }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// By the time the body runs, the chained constructor has stored the copied block, which is
        /// then marked owned and registered.
        /// </summary>
        private ImGuiWindowSettings(global::welnevia.brarolin.ImGui.ImGuiWindowSettings.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiWindowSettings __CreateInstance(global::welnevia.brarolin.ImGui.ImGuiWindowSettings.__Internal native,
            bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiWindowSettings(native, skipVTables);
        }

        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImGuiWindowSettings.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(36);
            *((global::welnevia.brarolin.ImGui.ImGuiWindowSettings.__Internal*) ret) = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Refers to caller memory without owning it, so Dispose never frees it. A null pointer
        /// leaves __Instance at zero and disposal does nothing.
        /// </summary>
        public ImGuiWindowSettings(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiWindowSettings()
        {
            // AllocHGlobal leaves the 36 bytes uncleared, so ids and flags are arbitrary until
            // assigned.
            __Instance = Marshal.AllocHGlobal(36);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiWindowSettings(global::welnevia.brarolin.ImGui.ImGuiWindowSettings _0)
        {
            __Instance = Marshal.AllocHGlobal(36);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImGuiWindowSettings.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImGuiWindowSettings.__Internal*) _0.__Instance);
        }

        ~ImGuiWindowSettings()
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
            // An entry naming another live wrapper at the same address is kept.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Once cleared, repeated Dispose calls and the finalizer return at the zero check.
            __Instance = IntPtr.Zero;
        }
    }
}
