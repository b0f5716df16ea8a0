/*
 * Wraps a 16-byte native header record so managed code can hold it either by address or as memory
 * it allocated itself. Constructors that allocate with AllocHGlobal set __ownsNativeInstance and
 * register the wrapper in the static NativeToManagedMap, while the pointer constructor only adopts
 * an address. __GetOrCreateInstance checks that map first, so an address that is registered
 * returns the same live wrapper. Dispose, or the finalizer when Dispose never ran, removes this
 * wrapper's map entry, frees memory it owns, and zeroes __Instance so any later call does nothing.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImGuiTableHeaderData : IDisposable
    {
        /// <summary>
        /// Sequential layout puts the short Index at offset 0 and pads to 4, so TextColor sits at
        /// 4, BgColor0 at 8 and BgColor1 at 12, ending exactly at the declared 16 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public short Index;

            public uint TextColor;

            public uint BgColor0;

            public uint BgColor1;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiTableHeaderData@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Set only by constructors that allocated the block; Dispose frees memory only when this
        /// is true, so an adopted address is left to whoever allocated it.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// The indexer replaces any earlier entry for the same address, and the weak reference lets
        /// the wrapper be collected while it is still listed.
        /// </summary>
        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, welnevia.brarolin.ImGui.ImGuiTableHeaderData managed)
        {
            NativeToManagedMap[native] = new WeakReference<welnevia.brarolin.ImGui.ImGuiTableHeaderData>(managed);
        }

        /// <summary>
        /// Returns false both for an address that was never recorded and for one whose wrapper was
        /// already collected, and managed is null in either case.
        /// </summary>
        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out welnevia.brarolin.ImGui.ImGuiTableHeaderData managed)
        {
            managed = null;
            return NativeToManagedMap.TryGetValue(native, out WeakReference<welnevia.brarolin.ImGui.ImGuiTableHeaderData> weakManaged) &&
                   weakManaged.TryGetTarget(out managed);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiTableHeaderData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiTableHeaderData((global::welnevia.brarolin.ImGui.ImGuiTableHeaderData.__Internal*) native, skipVTables);
        }

        /// <summary>
        /// Example: two calls with the same unregistered address and saveInstance false give two
        /// distinct non-owning wrappers, while with saveInstance true the second call returns the
        /// first wrapper as long as it is alive.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiTableHeaderData __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;

            if (__TryGetNativeToManagedMapping(native, out welnevia.brarolin.ImGui.ImGuiTableHeaderData managed))
                return managed;

            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static welnevia.brarolin.ImGui.ImGuiTableHeaderData __CreateInstance(welnevia.brarolin.ImGui.ImGuiTableHeaderData.__Internal native,
            bool skipVTables = false)
        {
            return new welnevia.brarolin.ImGui.ImGuiTableHeaderData(native, skipVTables);
        }
        
        private static void* __CopyValue(welnevia.brarolin.ImGui.ImGuiTableHeaderData.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(welnevia.brarolin.ImGui.ImGuiTableHeaderData.__Internal));
            *(welnevia.brarolin.ImGui.ImGuiTableHeaderData.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Chains to the pointer constructor first, so __Instance already holds the copied block
        /// when it is marked as owned and registered.
        /// </summary>
        private ImGuiTableHeaderData(welnevia.brarolin.ImGui.ImGuiTableHeaderData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiTableHeaderData(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiTableHeaderData()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiTableHeaderData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Allocates and registers a new block, then copies all 16 bytes from _0's native record,
        /// so _0 must be non-null and still hold its memory.
        /// </summary>
        public ImGuiTableHeaderData(global::welnevia.brarolin.ImGui.ImGuiTableHeaderData _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiTableHeaderData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImGuiTableHeaderData.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImGuiTableHeaderData.__Internal*) _0.__Instance);
        }

        ~ImGuiTableHeaderData()
        {
            Dispose(disposing: false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, __ownsNativeInstance);
            // Suppressing finalization after the release keeps the finalizer from repeating it,
            // and a second Dispose returns early because __Instance is already zero.
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // The entry is removed only when it is missing, dead or points to this wrapper, so a
            // mapping that another wrapper registered for the same address survives.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }

        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<welnevia.brarolin.ImGui.ImGuiTableHeaderData>> NativeToManagedMap =
            new ConcurrentDictionary<IntPtr, WeakReference<welnevia.brarolin.ImGui.ImGuiTableHeaderData>>();
    }
}
