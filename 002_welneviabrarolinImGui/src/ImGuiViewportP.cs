/*
 * Wraps a native record that embeds an ImGuiViewport record and adds a window pointer, counters,
 * positions and sizes, draw-data structs and inset vectors. Its size comes from sizeof rather than
 * a literal. As in the other wrappers, the object owns memory only when it allocated the block
 * itself, and it otherwise borrows an address passed in. A static weak-reference map from native
 * address to wrapper backs __GetOrCreateInstance, so a live wrapper is reused for a known address.
 * Dispose unregisters the wrapper, frees owned memory and clears __Instance.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImGuiViewportP : IDisposable
    {
        /// <summary>
        /// The nested ImGuiViewport, ImDrawData and ImDrawDataBuilder structs are stored inline, so
        /// their sizes feed into the total. Size fixes the total at no less than 328 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 328)]
        public struct __Internal
        {
            /// <summary>
            /// Sits first, so the record begins with a complete embedded ImGuiViewport layout at
            /// offset zero.
            /// </summary>
            public global::welnevia.brarolin.ImGui.ImGuiViewport.__Internal _ImGuiViewport;

            public global::System.IntPtr Window;

            public int Idx;

            public int LastFrameActive;

            public int LastFocusedStampCount;

            public uint LastNameHash;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal LastPos;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal LastSize;

            public float Alpha;

            public float LastAlpha;

            public byte LastFocusedHadNavWindow;

            public short PlatformMonitor;

            /// <summary>
            /// Two-element inline arrays. Copying the struct copies their values, but whatever the
            /// stored values refer to is not copied.
            /// </summary>
            public fixed int BgFgDrawListsLastFrame[2];

            public fixed long BgFgDrawLists[2];

            public global::welnevia.brarolin.ImGui.ImDrawData.__Internal DrawDataP;

            public global::welnevia.brarolin.ImGui.ImDrawDataBuilder.__Internal DrawDataBuilder;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal LastPlatformPos;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal LastPlatformSize;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal LastRendererSize;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal WorkInsetMin;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal WorkInsetMax;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal BuildWorkInsetMin;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal BuildWorkInsetMax;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiViewportP@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Shared across threads for every wrapper of this type. Holding only weak references, it
        /// does not prevent collection, and a collected target reads as no mapping.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiViewportP>> NativeToManagedMap = new
            global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiViewportP>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImGuiViewportP @managed)
        {
            // Any earlier wrapper recorded for the same address is replaced.
            NativeToManagedMap[native] = new WeakReference<global::welnevia.brarolin.ImGui.ImGuiViewportP>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiViewportP @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiViewportP __CreateInstance(global::System.IntPtr native,
            bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiViewportP((void*) native, skipVTables);
        }

        /// <summary>
        /// Example: IntPtr.Zero gives null. A mapped live wrapper comes back unchanged. Otherwise a
        /// borrowing wrapper is created and is stored in the map only when saveInstance is true.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiViewportP __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = global::welnevia.brarolin.ImGui.ImGuiViewportP.__CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, __result1);
            }

            return __result1;
        }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// The chained constructor sets __Instance to the copy first, and only then does the body
        /// claim ownership and register it.
        /// </summary>
        private ImGuiViewportP(global::welnevia.brarolin.ImGui.ImGuiViewportP.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiViewportP __CreateInstance(global::welnevia.brarolin.ImGui.ImGuiViewportP.__Internal native,
            bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiViewportP(native, skipVTables);
        }

        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImGuiViewportP.__Internal native)
        {
            // sizeof of __Internal gives the managed layout size, so the allocation follows any
            // change to the nested structs without a literal to update.
            var ret = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiViewportP.__Internal));
            *((global::welnevia.brarolin.ImGui.ImGuiViewportP.__Internal*) ret) = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Keeps the address without owning it, so disposal frees nothing. With a null pointer
        /// __Instance stays zero, and Dispose returns immediately.
        /// </summary>
        public ImGuiViewportP(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiViewportP()
        {
            // The memory is not cleared, so every field, including the embedded structs, is
            // arbitrary until written.
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiViewportP.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiViewportP(global::welnevia.brarolin.ImGui.ImGuiViewportP _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiViewportP.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImGuiViewportP.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImGuiViewportP.__Internal*) _0.__Instance);
        }

        ~ImGuiViewportP()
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
            // A zero pointer means the wrapper never had memory or was already disposed.
            if (__Instance == IntPtr.Zero)
                return;
            // Skips removal when the entry belongs to a different live wrapper at this address,
            // for example when a borrowing wrapper is disposed.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Zeroing keeps a later finalizer or second Dispose from freeing the block again.
            __Instance = IntPtr.Zero;
        }
    }
}
