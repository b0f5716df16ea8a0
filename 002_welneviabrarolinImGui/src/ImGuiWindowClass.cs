/*
 * Keeps the address of a native block laid out as __Internal, made of three uint ids, four int
 * flag sets and two one-byte values in 32 bytes. Construction from a pointer or through
 * __GetOrCreateInstance borrows existing memory. The parameterless, copy and __Internal-value
 * constructors allocate an owned block with AllocHGlobal and register it. A static map of weak
 * references from address to wrapper lets __GetOrCreateInstance reuse a registered wrapper.
 * Dispose or the finalizer removes the map entry and frees the block only when the wrapper owns
 * it.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImGuiWindowClass : IDisposable
    {
        /// <summary>
        /// Sequential layout with a fixed 32-byte Size sets every field offset and the allocation
        /// size; reordering fields moves them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        public struct __Internal
        {
            public uint ClassId;

            public uint ParentViewportId;

            public uint FocusRouteParentWindowId;

            public int ViewportFlagsOverrideSet;

            public int ViewportFlagsOverrideClear;

            public int TabItemFlagsOverrideSet;

            public int DockNodeFlagsOverrideSet;

            public byte DockingAlwaysTabBar;

            public byte DockingAllowUnclassed;

            /// <summary>
            /// Binds the cimgui export named in EntryPoint with cdecl, taking destination and
            /// source pointers and returning a pointer.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiWindowClass@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        /// <summary>
        /// A single map shared by all instances. An entry can hold a weak reference whose wrapper
        /// has already been collected.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<global::welnevia.brarolin.ImGui.ImGuiWindowClass>>
            NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<global::welnevia.brarolin.ImGui.ImGuiWindowClass>>();

        /// <summary>
        /// Only wrappers that allocated their block set this, and only they free it in Dispose.
        /// </summary>
        protected bool __ownsNativeInstance;

        public IntPtr __Instance { get; protected set; }

        internal static void __RecordNativeToManagedMapping(IntPtr native, ImGuiWindowClass @managed)
        {
            NativeToManagedMap[native] = new WeakReference<global::welnevia.brarolin.ImGui.ImGuiWindowClass>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImGuiWindowClass @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static ImGuiWindowClass __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiWindowClass((void*) native, skipVTables);
        }

        /// <summary>
        /// Zero yields null and a live registered wrapper is reused. Otherwise a new borrowing
        /// wrapper is made, and it is recorded only when saveInstance is true.
        /// </summary>
        internal static ImGuiWindowClass __GetOrCreateInstance(IntPtr native, bool saveInstance = false,
            bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static ImGuiWindowClass __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiWindowClass(native, skipVTables);
        }

        /// <summary>
        /// The fresh block becomes owned once the private constructor sets __ownsNativeInstance.
        /// </summary>
        private static void* __CopyValue(__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiWindowClass.__Internal));
            *(global::welnevia.brarolin.ImGui.ImGuiWindowClass.__Internal*) ret = native;
            return (void*) ret;
        }

        private ImGuiWindowClass(global::welnevia.brarolin.ImGui.ImGuiWindowClass.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Borrows native without owning or registering it; a null pointer leaves __Instance at
        /// zero.
        /// </summary>
        public ImGuiWindowClass(void* native, bool skipVTables = false)
        {
            if ((IntPtr) native == IntPtr.Zero)
                return;
            __Instance = new IntPtr(native);
        }

        public ImGuiWindowClass()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiWindowClass.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Copies all 32 bytes of the source block into the new owned block.
        /// </summary>
        public ImGuiWindowClass(global::welnevia.brarolin.ImGui.ImGuiWindowClass _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiWindowClass.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((__Internal*) __Instance) = *((__Internal*) _0.__Instance);
        }

        ~ImGuiWindowClass()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// A zero __Instance means the block is already released, so later calls stop here.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // Keeps the entry when another live wrapper is registered at the same address.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Cleared so neither the finalizer nor a second Dispose frees the block again.
            __Instance = IntPtr.Zero;
        }
    }
}
