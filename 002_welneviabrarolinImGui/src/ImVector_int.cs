/*
 * Manages a 16-byte unmanaged block laid out as a native int vector: a count, a capacity and a
 * data pointer. Constructors either allocate a block the wrapper owns, copying bytes from a struct
 * value or another wrapper, or wrap an address they were given. A static weak map from address to
 * wrapper lets __GetOrCreateInstance return a wrapper that is still alive. Dispose frees only the
 * 16-byte header block when owned, never the memory Data points to.
 */
namespace welnevia.brarolin.ImGui {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    
    public unsafe class ImVector_int : IDisposable {
        /// <summary>
        /// In a 64-bit process, Size and Capacity take 4 bytes each and Data takes 8, which adds up
        /// to the declared 16.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size=16)]
        public struct __Internal {
            public int Size;
            
            public int Capacity;
            
            public global::System.IntPtr Data;
            [SuppressUnmanagedCodeSecurity()]
            [DllImport("cimgui", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint="??0ImVector_int@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }
        
        public global::System.IntPtr __Instance { get; protected set; }
        
        protected bool __ownsNativeInstance;
        
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImVector_int>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImVector_int>>();
        
        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImVector_int @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImVector_int>(@managed);
        }
        
        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImVector_int @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __wr)
                && __wr.TryGetTarget(out @managed);
        }
        
        internal static ImVector_int __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImVector_int((native).ToPointer(), skipVTables);
        }
        
        /// <summary>
        /// Zero gives null; otherwise a live mapped wrapper is reused, or a new wrapper is made
        /// that does not own the block and is mapped only when saveInstance is true.
        /// </summary>
        internal static ImVector_int __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = ImVector_int.__CreateInstance(native, skipVTables);
            if (saveInstance) ImVector_int.__RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }
        
        internal static ImVector_int __CreateInstance(ImVector_int.__Internal native, bool skipVTables = false)
        {
            return new ImVector_int(native, skipVTables);
        }
        
        private static void* __CopyValue(ImVector_int.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImVector_int.__Internal));
            *(ImVector_int.__Internal*) ret = native;
            return ret.ToPointer();
        }
        
        private ImVector_int(ImVector_int.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        public ImVector_int(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }
        
        public ImVector_int()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImVector_int.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        /// <summary>
        /// _0 must be non-null and attached. The copy is byte for byte, so both wrappers end up
        /// with the same Data address and therefore the same element buffer.
        /// </summary>
        public ImVector_int(ImVector_int _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImVector_int.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImVector_int.__Internal*) __Instance) = *((ImVector_int.__Internal*) _0.__Instance);
        }
        
        ~ImVector_int()
        {
            this.Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }
        
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// The work runs in the same way from Dispose and from the finalizer, since disposing is
        /// not checked.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // Another wrapper recorded later for this address keeps its entry; only this wrapper's
            // own entry, or one whose target is dead, is removed.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
