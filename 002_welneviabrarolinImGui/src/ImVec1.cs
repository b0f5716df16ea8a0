/*
 * Manages a 4-byte unmanaged block holding a single float, laid out as a native one-component
 * vector. Constructors either allocate and own the block, copying from a struct value or another
 * wrapper, or wrap a given address without owning it. A static weak map from address to wrapper
 * lets lookups by address find a wrapper that is still alive. Dispose, or the finalizer, unmaps
 * the wrapper, frees the block only if owned, and zeroes __Instance.
 */
namespace welnevia.brarolin.ImGui {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    
    public unsafe class ImVec1 : IDisposable {
        /// <summary>
        /// The one float x fills the whole 4-byte block.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size=4)]
        public struct __Internal {
            public float x;
            [SuppressUnmanagedCodeSecurity()]
            [DllImport("cimgui", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint="??0ImVec1@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }
        
        /// <summary>
        /// This holds zero when the wrapper was built from null or has been disposed, and it holds
        /// the block's address otherwise.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }
        
        protected bool __ownsNativeInstance;
        
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImVec1>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImVec1>>();
        
        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImVec1 @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImVec1>(@managed);
        }
        
        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImVec1 @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __wr)
                && __wr.TryGetTarget(out @managed);
        }
        
        internal static ImVec1 __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImVec1((native).ToPointer(), skipVTables);
        }
        
        internal static ImVec1 __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = ImVec1.__CreateInstance(native, skipVTables);
            if (saveInstance) ImVec1.__RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }
        
        internal static ImVec1 __CreateInstance(ImVec1.__Internal native, bool skipVTables = false)
        {
            return new ImVec1(native, skipVTables);
        }
        
        /// <summary>
        /// Allocates a new 4-byte block, stores the value in it, and returns its address; the
        /// caller becomes responsible for freeing it.
        /// </summary>
        private static void* __CopyValue(ImVec1.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImVec1.__Internal));
            *(ImVec1.__Internal*) ret = native;
            return ret.ToPointer();
        }
        
        private ImVec1(ImVec1.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        /// <summary>
        /// This wrapper never sets ownership, so whoever supplied the pointer keeps responsibility
        /// for that memory.
        /// </summary>
        public ImVec1(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }
        
        public ImVec1()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImVec1.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        /// <summary>
        /// _0 must be non-null and attached; its 4 bytes are copied directly rather than through
        /// the native copy routine.
        /// </summary>
        public ImVec1(ImVec1 _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImVec1.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImVec1.__Internal*) __Instance) = *((ImVec1.__Internal*) _0.__Instance);
        }
        
        ~ImVec1()
        {
            this.Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }
        
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Finalization is suppressed because the block has already been released, so the
            // finalizer has nothing left to do.
            GC.SuppressFinalize(this);
        }
        
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // Owned blocks are freed with FreeHGlobal, which matches the AllocHGlobal call in the
            // constructors that set ownership.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
