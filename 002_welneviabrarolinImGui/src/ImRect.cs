/*
 * Manages a 16-byte unmanaged block holding a Min and a Max point, laid out as a native rectangle.
 * A wrapper owns its block when one of its constructors allocated it, and otherwise only
 * references an address it was given. A static weak map from address to wrapper lets
 * __GetOrCreateInstance return a wrapper that is still alive. Dispose or the finalizer removes the
 * map entry, frees the block only when owned, and resets __Instance to zero.
 */
namespace welnevia.brarolin.ImGui {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    
    public unsafe class ImRect : IDisposable {
        /// <summary>
        /// Min comes first and Max second; the whole block is fixed at 16 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size=16)]
        public struct __Internal {
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal Min;
            
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal Max;
            [SuppressUnmanagedCodeSecurity()]
            [DllImport("cimgui", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint="??0ImRect@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }
        
        public global::System.IntPtr __Instance { get; protected set; }
        
        protected bool __ownsNativeInstance;
        
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImRect>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImRect>>();
        
        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImRect @managed)
        {
            // A second recording for the same address replaces the first entry.
            NativeToManagedMap[native] = new WeakReference<ImRect>(@managed);
        }
        
        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImRect @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __wr)
                && __wr.TryGetTarget(out @managed);
        }
        
        internal static ImRect __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImRect((native).ToPointer(), skipVTables);
        }
        
        /// <summary>
        /// Zero gives null. If a live wrapper is mapped to the address, it is returned; if not, a
        /// new wrapper is made that does not own the block, and it is mapped only when saveInstance
        /// is true.
        /// </summary>
        internal static ImRect __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = ImRect.__CreateInstance(native, skipVTables);
            if (saveInstance) ImRect.__RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }
        
        internal static ImRect __CreateInstance(ImRect.__Internal native, bool skipVTables = false)
        {
            return new ImRect(native, skipVTables);
        }
        
        private static void* __CopyValue(ImRect.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImRect.__Internal));
            *(ImRect.__Internal*) ret = native;
            return ret.ToPointer();
        }
        
        private ImRect(ImRect.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            // By this point the chained constructor has pointed __Instance at the fresh copy made
            // by __CopyValue, so ownership and mapping apply to that copy.
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        public ImRect(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }
        
        public ImRect()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImRect.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        public ImRect(ImRect _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImRect.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImRect.__Internal*) __Instance) = *((ImRect.__Internal*) _0.__Instance);
        }
        
        ~ImRect()
        {
            // The finalizer passes the same ownership flag as Dispose, so a wrapper that is never
            // disposed still frees a block it owns, once it is collected.
            this.Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }
        
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }
        
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // When the address is zero there is nothing to unmap or free, which makes a second
            // Dispose a no-op.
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
