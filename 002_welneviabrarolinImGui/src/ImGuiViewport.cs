namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Wraps a native viewport struct held in unmanaged memory, with a static weak map from native
    /// addresses to managed wrappers. A wrapper either borrows memory through its pointer
    /// constructor or owns a block from AllocHGlobal, registered in the map, through its other
    /// constructors. __GetOrCreateInstance consults the map so a registered address returns the
    /// same wrapper. Dispose and the finalizer share one cleanup path that unregisters the wrapper,
    /// frees owned memory and zeroes the address.
    /// </summary>
    public unsafe class ImGuiViewport : IDisposable
    {
        /// <summary>
        /// sizeof reports the declared 96 bytes, and that is the amount every allocation and byte
        /// copy in this class moves.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 96)]
        public struct __Internal
        {
            public uint ID;

            public int Flags;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal Pos;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal Size;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal WorkPos;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal WorkSize;

            public float DpiScale;

            public uint ParentViewportId;

            /// <summary>
            /// The pointer fields from DrawData through PlatformHandleRaw are raw addresses; a byte
            /// copy of this struct shares their targets rather than duplicating them.
            /// </summary>
            public global::System.IntPtr DrawData;

            public global::System.IntPtr RendererUserData;

            public global::System.IntPtr PlatformUserData;

            public global::System.IntPtr PlatformHandle;

            public global::System.IntPtr PlatformHandleRaw;

            public byte PlatformWindowCreated;

            public byte PlatformRequestMove;

            public byte PlatformRequestResize;

            public byte PlatformRequestClose;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiViewport@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Weak references keep the map from holding wrappers alive. An entry for a collected
        /// wrapper remains until a Dispose for that address removes it.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiViewport>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiViewport>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImGuiViewport @managed)
        {
            NativeToManagedMap[native] = new WeakReference<global::welnevia.brarolin.ImGui.ImGuiViewport>(@managed);
        }

        /// <summary>
        /// A hit on the address still fails if the weak target is gone, so callers cannot tell a
        /// missing entry from a collected one.
        /// </summary>
        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiViewport @managed)
        {
            @managed = null;
            WeakReference<global::welnevia.brarolin.ImGui.ImGuiViewport> __result0;
            if (NativeToManagedMap.TryGetValue(native, out __result0))
                return __result0.TryGetTarget(out @managed);
            return false;
        }

        internal static ImGuiViewport __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiViewport((global::welnevia.brarolin.ImGui.ImGuiViewport.__Internal*) native, skipVTables);
        }

        /// <summary>
        /// Returns null for zero, a live registered wrapper if there is one, and otherwise a new
        /// borrowing wrapper that is stored only when saveInstance is true.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiViewport __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            global::welnevia.brarolin.ImGui.ImGuiViewport __result0;
            if (__TryGetNativeToManagedMapping(native, out __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static ImGuiViewport __CreateInstance(ImGuiViewport.__Internal native, bool skipVTables = false)
        {
            // The by-value overload makes an owning, registered wrapper, unlike the IntPtr
            // overload, which neither owns nor registers.
            return new ImGuiViewport(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiViewport.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiViewport.__Internal));
            *(ImGuiViewport.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiViewport(ImGuiViewport.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            // These steps run after the chained pointer constructor has set __Instance to the
            // copied block.
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// False for borrowed memory, so Dispose leaves that memory to whoever allocated it.
        /// </summary>
        protected bool __ownsNativeInstance;

        public ImGuiViewport(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiViewport()
        {
            // AllocHGlobal leaves the block uninitialised, so ID, Flags and the pointer fields are
            // not zeroed.
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiViewport.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiViewport(global::welnevia.brarolin.ImGui.ImGuiViewport _0)
        {
            // The new wrapper owns a separate 96-byte block, but pointer fields copied from _0
            // still reference the same native objects. _0 must not be null or disposed.
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiViewport.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *(global::welnevia.brarolin.ImGui.ImGuiViewport.__Internal*) __Instance = *(global::welnevia.brarolin.ImGui.ImGuiViewport.__Internal*) _0.__Instance;
        }

        ~ImGuiViewport()
        {
            // Cleans up an owning wrapper that was never disposed, freeing its block.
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
            global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiViewport> __dummy;
            // Only an entry that is missing, dead, or refers to this wrapper is removed; a live
            // entry for another wrapper at this address survives.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out __dummy);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // After this the wrapper no longer refers to any memory, and further Dispose calls
            // return at once.
            __Instance = IntPtr.Zero;
        }
    }
}
