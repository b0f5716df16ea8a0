/*
 * Manages a 16-byte unmanaged block laid out as a native bit vector. A wrapper either allocates
 * and owns that block, or only points at an address it was given. A static weak map from address
 * to wrapper lets __GetOrCreateInstance hand back a wrapper that is still alive instead of making
 * a second one. Dispose, called directly or from the finalizer, removes the map entry, frees the
 * block only when the wrapper owns it, and zeroes __Instance so any later call does nothing.
 */
namespace welnevia.brarolin.ImGui {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    public unsafe class ImBitVector : IDisposable {
        /// <summary>
        /// Size fixes the block at 16 bytes, and sizeof of this struct is the amount every
        /// allocation in the class reserves.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size=16)]
        public struct __Internal {
            public global::welnevia.brarolin.ImGui.ImVectorImU32.__Internal Storage;
            
            [SuppressUnmanagedCodeSecurity()]
            [DllImport("cimgui", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint="??0ImBitVector@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }
        
        public global::System.IntPtr __Instance { get; protected set; }
        
        /// <summary>
        /// Only the constructors that allocate the block set this to true, so a wrapper over a
        /// borrowed address never frees it.
        /// </summary>
        protected bool __ownsNativeInstance;
        
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImBitVector>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImBitVector>>();
        
        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImBitVector @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImBitVector>(@managed);
        }
        
        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImBitVector @managed)
        {
            @managed = default;
            // Returns false when the address was never recorded and also when its wrapper has
            // already been collected; in both cases managed stays null.
            return NativeToManagedMap.TryGetValue(native, out var __wr)
                && __wr.TryGetTarget(out @managed);
        }
        
        internal static ImBitVector __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImBitVector((native).ToPointer(), skipVTables);
        }
        
        /// <summary>
        /// A zero address gives null, and a live recorded wrapper is returned unchanged. Otherwise
        /// a new wrapper is made that does not own the block, and it is recorded only when
        /// saveInstance is true. For example, two calls with one address and saveInstance false
        /// return two separate wrappers.
        /// </summary>
        internal static ImBitVector __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = ImBitVector.__CreateInstance(native, skipVTables);
            if (saveInstance) ImBitVector.__RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }
        
        internal static ImBitVector __CreateInstance(ImBitVector.__Internal native, bool skipVTables = false)
        {
            return new ImBitVector(native, skipVTables);
        }
        
        private static void* __CopyValue(ImBitVector.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImBitVector.__Internal));
            *(ImBitVector.__Internal*) ret = native;
            return ret.ToPointer();
        }
        
        private ImBitVector(ImBitVector.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        public ImBitVector(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at zero and the wrapper unowned, so Dispose returns
            // at once.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }
        
        public ImBitVector()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImBitVector.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        public ImBitVector(ImBitVector _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImBitVector.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImBitVector.__Internal*) __Instance) = *((ImBitVector.__Internal*) _0.__Instance);
        }
        
        ~ImBitVector()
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
            // The entry is removed only when it belongs to this wrapper or has no live target.
            // Disposing one wrapper therefore does not unmap another wrapper recorded later for
            // the same address.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
