/*
 * Manages a 4-byte unmanaged block holding two 16-bit integers, laid out as a native small vector.
 * Each wrapper either owns a block it allocated, or only refers to an address it was given. A
 * static weak map from address to wrapper is filled by the owning constructors, and optionally by
 * __GetOrCreateInstance. Dispose or the finalizer removes the entry, frees an owned block, and
 * zeroes the address.
 */
namespace welnevia.brarolin.ImGui {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    
    public unsafe class ImVec2ih : IDisposable {
        /// <summary>
        /// Two 2-byte shorts, x then y, fill the 4 bytes with no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size=4)]
        public struct __Internal {
            public short x;
            
            public short y;
            [SuppressUnmanagedCodeSecurity()]
            [DllImport("cimgui", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint="??0ImVec2ih@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }
        
        public global::System.IntPtr __Instance { get; protected set; }
        
        protected bool __ownsNativeInstance;
        
        /// <summary>
        /// The map holds weak references, so an entry does not keep its wrapper from being
        /// collected.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImVec2ih>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImVec2ih>>();
        
        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImVec2ih @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImVec2ih>(@managed);
        }
        
        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImVec2ih @managed)
        {
            // The out value is set to null first, so a failed lookup always returns null.
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __wr)
                && __wr.TryGetTarget(out @managed);
        }
        
        internal static ImVec2ih __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImVec2ih((native).ToPointer(), skipVTables);
        }
        
        /// <summary>
        /// For example, a first call with address A and saveInstance true creates a wrapper and
        /// maps it. A second call with A then returns that same wrapper while it is alive, and a
        /// fresh wrapper after it has been collected.
        /// </summary>
        internal static ImVec2ih __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = ImVec2ih.__CreateInstance(native, skipVTables);
            if (saveInstance) ImVec2ih.__RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }
        
        internal static ImVec2ih __CreateInstance(ImVec2ih.__Internal native, bool skipVTables = false)
        {
            return new ImVec2ih(native, skipVTables);
        }
        
        private static void* __CopyValue(ImVec2ih.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImVec2ih.__Internal));
            *(ImVec2ih.__Internal*) ret = native;
            return ret.ToPointer();
        }
        
        private ImVec2ih(ImVec2ih.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            // This line runs after the chained void* constructor has set __Instance to the copied
            // block.
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        public ImVec2ih(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }
        
        public ImVec2ih()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImVec2ih.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        public ImVec2ih(ImVec2ih _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImVec2ih.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImVec2ih.__Internal*) __Instance) = *((ImVec2ih.__Internal*) _0.__Instance);
        }
        
        ~ImVec2ih()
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
            // Only owned blocks are freed; for a borrowed address, the wrapper just forgets it.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
