/*
 * Defines two more wrappers over unmanaged structs, and the context layout embeds both of their
 * __Internal types: Hooks and SettingsTables. Each class follows the same lifecycle as the
 * context. It either wraps an existing address without owning it or allocates its own block with
 * Marshal.AllocHGlobal. It registers owned instances in a static map of weak references and frees
 * only blocks it allocated, in Dispose or the finalizer. Copies duplicate only the fixed-size
 * header, so the data that header points to is shared between the original and the copy.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.InteropServices;

    public unsafe class ImVectorImGuiContextHook : IDisposable
    {
        /// <summary>
        /// Size 16 matches the three sequential fields on a 64-bit process: 4 bytes of Size, 4 of
        /// Capacity and 8 for the Data pointer, with Data starting at offset 8.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public int Size;

            public int Capacity;

            /// <summary>
            /// Address of the element storage. Neither this wrapper's copy constructor nor its
            /// Dispose touches the memory it points to.
            /// </summary>
            public global::System.IntPtr Data;

            /// <summary>
            /// Native import from the cimgui library using the Cdecl calling convention and an
            /// explicit entry point symbol. It takes a destination instance pointer and a source
            /// pointer.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImVector_ImGuiContextHook@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        /// <summary>
        /// Each wrapper class keeps its own map, so the same address can be registered separately
        /// under this class and under another wrapper type.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiContextHook>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiContextHook>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImVectorImGuiContextHook @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiContextHook>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImVectorImGuiContextHook @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiContextHook>? wr) && wr.TryGetTarget(out @managed);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        #pragma warning disable CS0109 // Member does not hide an inherited member; new keyword is required
        protected bool __ownsNativeInstance;
        #pragma warning restore CS0109

        internal static global::welnevia.brarolin.ImGui.ImVectorImGuiContextHook __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImVectorImGuiContextHook((void*) native, skipVTables);
        }

        /// <summary>
        /// Zero yields null, a live registered wrapper is reused, and otherwise a new non-owning
        /// wrapper is made and recorded only when saveInstance is true.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImVectorImGuiContextHook __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static global::welnevia.brarolin.ImGui.ImVectorImGuiContextHook __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImVectorImGuiContextHook(native, skipVTables);
        }

        /// <summary>
        /// Allocates a 16-byte owned block and writes the value into it, giving the caller an
        /// independent header whose Data still points at the same elements.
        /// </summary>
        private static void* __CopyValue(__Internal native)
        {
            var ret = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(__Internal));
            *(__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Ownership and registration happen after the chained constructor has stored the copied
        /// block's address.
        /// </summary>
        private ImVectorImGuiContextHook(__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// A null pointer leaves the wrapper inert with a zero address, and Dispose then returns
        /// immediately.
        /// </summary>
        public ImVectorImGuiContextHook(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImVectorImGuiContextHook()
        {
            __Instance = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Copies the 16-byte header bitwise, so both wrappers report the same Size and Capacity
        /// and share one Data pointer.
        /// </summary>
        public unsafe ImVectorImGuiContextHook(global::welnevia.brarolin.ImGui.ImVectorImGuiContextHook _0)
        {
            __Instance = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((__Internal*) __Instance) = *((__Internal*) _0.__Instance);
        }

        ~ImVectorImGuiContextHook()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Removes the map entry only when it is missing, stale or refers to this wrapper. It then
        /// frees the header block if this wrapper allocated it and zeroes the address, so later
        /// calls return early.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == global::System.IntPtr.Zero)
                return;
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                global::System.Runtime.InteropServices.Marshal.FreeHGlobal(__Instance);
            __Instance = global::System.IntPtr.Zero;
        }
    }

    /// <summary>
    /// Wraps the chunk-stream struct embedded in the context's SettingsTables field, with the same
    /// ownership and registration rules as the hook vector above.
    /// </summary>
    public unsafe class ImChunkStreamImGuiTableSettings : IDisposable
    {
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            /// <summary>
            /// The stream's only field is a char vector header stored inline, so the 16-byte struct
            /// holds no data of its own beyond that header.
            /// </summary>
            public global::welnevia.brarolin.ImGui.ImVector_char.__Internal Buf;

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImChunkStream_ImGuiTableSettings@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImChunkStreamImGuiTableSettings>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImChunkStreamImGuiTableSettings>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImChunkStreamImGuiTableSettings @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImChunkStreamImGuiTableSettings>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImChunkStreamImGuiTableSettings @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out global::System.WeakReference<global::welnevia.brarolin.ImGui.ImChunkStreamImGuiTableSettings>? wr) && wr.TryGetTarget(out @managed);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        #pragma warning disable CS0109 // Member does not hide an inherited member; new keyword is required
        protected bool __ownsNativeInstance;
        #pragma warning restore CS0109

        internal static global::welnevia.brarolin.ImGui.ImChunkStreamImGuiTableSettings __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImChunkStreamImGuiTableSettings((void*) native, skipVTables);
        }

        /// <summary>
        /// Returns null for zero, otherwise the registered live wrapper or a new non-owning one,
        /// which is recorded only when saveInstance is true.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImChunkStreamImGuiTableSettings __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static global::welnevia.brarolin.ImGui.ImChunkStreamImGuiTableSettings __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImChunkStreamImGuiTableSettings(native, skipVTables);
        }

        private static void* __CopyValue(__Internal native)
        {
            var ret = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(__Internal));
            *(__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImChunkStreamImGuiTableSettings(__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImChunkStreamImGuiTableSettings(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImChunkStreamImGuiTableSettings()
        {
            __Instance = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Copies the 16 bytes bitwise, so the new wrapper's Buf header points at the same buffer
        /// as the source.
        /// </summary>
        public unsafe ImChunkStreamImGuiTableSettings(global::welnevia.brarolin.ImGui.ImChunkStreamImGuiTableSettings _0)
        {
            __Instance = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((__Internal*) __Instance) = *((__Internal*) _0.__Instance);
        }

        ~ImChunkStreamImGuiTableSettings()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Frees only the 16-byte block and only when owned; the buffer referenced by Buf is left
        /// untouched. Zeroing __Instance makes a second call a no-op.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == global::System.IntPtr.Zero)
                return;
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                global::System.Runtime.InteropServices.Marshal.FreeHGlobal(__Instance);
            __Instance = global::System.IntPtr.Zero;
        }
    }
}
