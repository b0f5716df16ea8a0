/*
 * Manages a 24-byte unmanaged block laid out as a native text index: a line-offset vector followed
 * by an end offset. A wrapper either allocates and owns its block or only points at an address it
 * was given. A static weak map from address to wrapper lets __GetOrCreateInstance reuse a wrapper
 * that is still alive. Dispose or the finalizer drops the map entry, frees the block only when
 * owned, and zeroes __Instance.
 */
namespace welnevia.brarolin.ImGui {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    
    public unsafe class ImGuiTextIndex : IDisposable {
        /// <summary>
        /// LineOffsets takes 16 bytes and EndOffset takes 4, which makes 20. The declared size of
        /// 24 adds 4 bytes at the end, giving a multiple of the 8-byte pointer inside the vector.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size=24)]
        public struct __Internal {
            public global::welnevia.brarolin.ImGui.ImVector_int.__Internal LineOffsets;
            
            public int EndOffset;
            [SuppressUnmanagedCodeSecurity()]
            [DllImport("cimgui", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint="??0ImGuiTextIndex@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }
        
        public global::System.IntPtr __Instance { get; protected set; }
        
        /// <summary>
        /// This is true only after a constructor that allocated the block, and it is the flag
        /// Dispose checks before calling FreeHGlobal.
        /// </summary>
        protected bool __ownsNativeInstance;
        
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiTextIndex>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiTextIndex>>();
        
        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiTextIndex @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiTextIndex>(@managed);
        }
        
        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiTextIndex @managed)
        {
            @managed = default;
            // Entries hold weak references, so a recorded address can still fail here once its
            // wrapper has been collected.
            return NativeToManagedMap.TryGetValue(native, out var __wr)
                && __wr.TryGetTarget(out @managed);
        }
        
        internal static ImGuiTextIndex __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiTextIndex((native).ToPointer(), skipVTables);
        }
        
        internal static ImGuiTextIndex __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            // Any wrapper found in the map is returned whether or not it owns the block, so a
            // caller can get back an owning wrapper for an address it passed in.
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = ImGuiTextIndex.__CreateInstance(native, skipVTables);
            if (saveInstance) ImGuiTextIndex.__RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }
        
        internal static ImGuiTextIndex __CreateInstance(ImGuiTextIndex.__Internal native, bool skipVTables = false)
        {
            return new ImGuiTextIndex(native, skipVTables);
        }
        
        private static void* __CopyValue(ImGuiTextIndex.__Internal native)
        {
            // The new block goes to the caller, and the private constructor then marks it as owned
            // by the wrapper.
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiTextIndex.__Internal));
            *(ImGuiTextIndex.__Internal*) ret = native;
            return ret.ToPointer();
        }
        
        private ImGuiTextIndex(ImGuiTextIndex.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        public ImGuiTextIndex(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }
        
        public ImGuiTextIndex()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiTextIndex.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        /// <summary>
        /// _0 must be non-null and still attached. The wrapper is recorded before its 24 bytes are
        /// filled, and the vector's Data pointer is copied as is.
        /// </summary>
        public ImGuiTextIndex(ImGuiTextIndex _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiTextIndex.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiTextIndex.__Internal*) __Instance) = *((ImGuiTextIndex.__Internal*) _0.__Instance);
        }
        
        ~ImGuiTextIndex()
        {
            this.Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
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
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
