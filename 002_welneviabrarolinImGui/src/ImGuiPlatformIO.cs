/*
 * Wraps unmanaged memory laid out as a native platform IO struct, and keeps a weak map from native
 * addresses to their managed wrappers. A wrapper either borrows an existing address (the pointer
 * constructor or __CreateInstance with an IntPtr) or owns a block it allocated with
 * Marshal.AllocHGlobal (the default, copy and by-value constructors). Only owning wrappers
 * register themselves in the map, and __GetOrCreateInstance checks the map before wrapping an
 * address again. Dispose, or the finalizer if Dispose was not called, drops the map entry and
 * frees the block if this wrapper owns it.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImGuiPlatformIO : IDisposable
    {
        /// <summary>
        /// With 8-byte pointers the fields fill exactly 288 bytes: seven pointers take 56 bytes,
        /// the uint plus 4 bytes of padding reach 64, the next 24 pointers add 192 to reach 256,
        /// and the two inline 16-byte vector headers end at 288.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 288)]
        public struct __Internal
        {
            public global::System.IntPtr Platform_GetClipboardTextFn;

            public global::System.IntPtr Platform_SetClipboardTextFn;

            public global::System.IntPtr Platform_ClipboardUserData;

            public global::System.IntPtr Platform_OpenInShellFn;

            public global::System.IntPtr Platform_OpenInShellUserData;

            public global::System.IntPtr Platform_SetImeDataFn;

            public global::System.IntPtr Platform_ImeUserData;

            public uint Platform_LocaleDecimalPoint;

            public global::System.IntPtr Platform_CreateWindow;

            public global::System.IntPtr Platform_DestroyWindow;

            public global::System.IntPtr Platform_ShowWindow;

            public global::System.IntPtr Platform_SetWindowPos;

            public global::System.IntPtr Platform_GetWindowPos;

            public global::System.IntPtr Platform_SetWindowSize;

            public global::System.IntPtr Platform_GetWindowSize;

            public global::System.IntPtr Platform_SetWindowFocus;

            public global::System.IntPtr Platform_GetWindowFocus;

            public global::System.IntPtr Platform_GetWindowMinimized;

            public global::System.IntPtr Platform_SetWindowTitle;

            public global::System.IntPtr Platform_SetWindowAlpha;

            public global::System.IntPtr Platform_UpdateWindow;

            public global::System.IntPtr Platform_RenderWindow;

            public global::System.IntPtr Platform_SwapBuffers;

            public global::System.IntPtr Platform_GetWindowDpiScale;

            public global::System.IntPtr Platform_OnChangedViewport;

            public global::System.IntPtr Platform_GetWindowWorkAreaInsets;

            public global::System.IntPtr Platform_CreateVkSurface;

            public global::System.IntPtr Renderer_CreateWindow;

            public global::System.IntPtr Renderer_DestroyWindow;

            public global::System.IntPtr Renderer_SetWindowSize;

            public global::System.IntPtr Renderer_RenderWindow;

            public global::System.IntPtr Renderer_SwapBuffers;

            /// <summary>
            /// Monitors and Viewports are held inline by value, so copying this struct copies their
            /// Size, Capacity and Data values, while the storage that Data points to stays shared.
            /// </summary>
            public global::welnevia.brarolin.ImGui.ImVectorImGuiPlatformMonitor.__Internal Monitors;

            public global::welnevia.brarolin.ImGui.ImVectorImGuiViewportPtr.__Internal Viewports;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiPlatformIO@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        /// <summary>
        /// The address of the wrapped native struct. It is zero after Dispose, or when the pointer
        /// constructor was given null.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// The map is static and keyed by native address. Its weak references let a registered
        /// wrapper be collected; the entry for it stays until Dispose runs, and lookups then report
        /// it as missing.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiPlatformIO>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiPlatformIO>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImGuiPlatformIO @managed)
        {
            // The indexer overwrites any earlier entry for the same address, so the most recently
            // registered wrapper wins.
            NativeToManagedMap[native] = new WeakReference<global::welnevia.brarolin.ImGui.ImGuiPlatformIO>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiPlatformIO @managed)
        {
            @managed = null;
            WeakReference<global::welnevia.brarolin.ImGui.ImGuiPlatformIO> __result0;
            if (NativeToManagedMap.TryGetValue(native, out __result0))
                return __result0.TryGetTarget(out @managed);
            return false;
        }

        internal static ImGuiPlatformIO __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            // Wraps the address without taking ownership and without registering it, so disposing
            // the result leaves the memory alone.
            return new global::welnevia.brarolin.ImGui.ImGuiPlatformIO((global::welnevia.brarolin.ImGui.ImGuiPlatformIO.__Internal*) native, skipVTables);
        }

        /// <summary>
        /// A zero address yields null, and a live registered wrapper is reused. Example: two calls
        /// on an unregistered address with saveInstance false give two distinct objects; with
        /// saveInstance true on the first call, the second call returns that same object.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiPlatformIO __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            global::welnevia.brarolin.ImGui.ImGuiPlatformIO __result0;
            if (__TryGetNativeToManagedMapping(native, out __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static ImGuiPlatformIO __CreateInstance(ImGuiPlatformIO.__Internal native, bool skipVTables = false)
        {
            return new ImGuiPlatformIO(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiPlatformIO.__Internal native)
        {
            // The caller of this helper must free the returned block; the private constructor
            // below takes that job by marking itself as the owner.
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiPlatformIO.__Internal));
            *(ImGuiPlatformIO.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiPlatformIO(ImGuiPlatformIO.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            // The chained constructor has already stored the copied address, so ownership and
            // registration apply to the new block.
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected bool __ownsNativeInstance;

        public ImGuiPlatformIO(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiPlatformIO()
        {
            // AllocHGlobal does not clear the memory, so every field holds leftover bytes until
            // something writes to it.
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiPlatformIO.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiPlatformIO(global::welnevia.brarolin.ImGui.ImGuiPlatformIO _0)
        {
            // Copies the bytes of _0 into a new owned block, so the pointer fields of the copy
            // point at the same native data as _0. _0 must be non-null and not yet disposed.
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiPlatformIO.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *(global::welnevia.brarolin.ImGui.ImGuiPlatformIO.__Internal*) __Instance = *(global::welnevia.brarolin.ImGui.ImGuiPlatformIO.__Internal*) _0.__Instance;
        }

        ~ImGuiPlatformIO()
        {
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
            global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiPlatformIO> __dummy;
            // The entry is removed when the lookup fails or when it names this wrapper. Example:
            // owner A is registered, and borrowing wrapper B for the same address is disposed; the
            // lookup finds A, so A's entry stays.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out __dummy);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Zeroing makes a second Dispose and the later finalizer return early, so FreeHGlobal
            // never runs twice on one block.
            __Instance = IntPtr.Zero;
        }
    }
}
