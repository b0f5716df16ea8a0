/*
 * Manages a 536-byte unmanaged block laid out as the native draw-list shared data, with inline
 * arrays and several pointer fields. The parameterless constructor gets its initial contents from
 * the native constructor, copies them into memory the wrapper owns, and then destroys the native
 * instance. Other constructors allocate and copy raw bytes, or wrap an address without owning it.
 * A static weak map lets lookups by address return a wrapper that is still alive. Dispose unmaps
 * the wrapper, frees the block only when owned, and zeroes the address.
 */
namespace welnevia.brarolin.ImGui {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    
    public unsafe class ImDrawListSharedData : IDisposable {
        /// <summary>
        /// Size pins the whole layout at 536 bytes; each AllocHGlobal in the class reserves exactly
        /// sizeof of this struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size=536)]
        public struct __Internal {
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal TexUvWhitePixel;
            
            public global::System.IntPtr Font;
            
            public float FontSize;
            
            public float FontScale;
            
            public float CurveTessellationTol;
            
            public float CircleSegmentMaxError;
            
            public global::welnevia.brarolin.ImGui.ImVec4.__Internal ClipRectFullscreen;
            
            public int InitialFlags;
            
            public global::welnevia.brarolin.ImGui.ImVectorImVec2.__Internal TempBuffer;
            
            public ImDrawListSharedData.__Internal.aq ArcFastVtx;
            
            public float ArcFastRadiusCutoff;
            
            public ImDrawListSharedData.__Internal.ar CircleSegmentCounts;
            
            public global::System.IntPtr TexUvLines;
            /// <summary>
            /// This struct reserves 384 bytes inline in the parent layout. Only its first byte has
            /// a name, so the rest can be reached only through a pointer to that field.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size=384)]
            [System.Runtime.CompilerServices.UnsafeValueType()]
            public struct aq
            {
                public byte FixedElementField;
            }
            /// <summary>
            /// Like aq, this reserves raw space inline, here 64 bytes, with only the first byte
            /// named.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size=64)]
            [System.Runtime.CompilerServices.UnsafeValueType()]
            public struct ar
            {
                public byte FixedElementField;
            }
            /// <summary>
            /// Imported from cimgui with the C calling convention. It takes the destination address
            /// first and the source second, and returns a pointer.
            /// </summary>
            [SuppressUnmanagedCodeSecurity()]
            [DllImport("cimgui", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint="??0ImDrawListSharedData@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }
        
        public global::System.IntPtr __Instance { get; protected set; }
        
        protected bool __ownsNativeInstance;
        
        /// <summary>
        /// A weak map from native address to wrapper. It does not keep wrappers alive, and Dispose
        /// removes the wrapper's own entry, or a dead one.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImDrawListSharedData>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImDrawListSharedData>>();
        
        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImDrawListSharedData @managed)
        {
            // Assigning through the indexer replaces any earlier entry for the address, so the
            // wrapper recorded last is the one lookups find.
            NativeToManagedMap[native] = new WeakReference<ImDrawListSharedData>(@managed);
        }
        
        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImDrawListSharedData @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __wr)
                && __wr.TryGetTarget(out @managed);
        }
        
        internal static ImDrawListSharedData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImDrawListSharedData((native).ToPointer(), skipVTables);
        }
        
        internal static ImDrawListSharedData __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = ImDrawListSharedData.__CreateInstance(native, skipVTables);
            if (saveInstance) ImDrawListSharedData.__RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }
        
        internal static ImDrawListSharedData __CreateInstance(ImDrawListSharedData.__Internal native, bool skipVTables = false)
        {
            return new ImDrawListSharedData(native, skipVTables);
        }
        
        private static void* __CopyValue(ImDrawListSharedData.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImDrawListSharedData.__Internal));
            *(ImDrawListSharedData.__Internal*) ret = native;
            return ret.ToPointer();
        }
        
        private ImDrawListSharedData(ImDrawListSharedData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            // The chained constructor has already stored the address of the copied block in
            // __Instance, so this wrapper can now claim ownership and record itself.
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        public ImDrawListSharedData(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }
        
        public ImDrawListSharedData()
        {
            // The 536 bytes are those of a native-constructed block, which holds no memory of its
            // own yet, so it is copied here and destroyed.
            __Instance = Marshal.AllocHGlobal(sizeof(ImDrawListSharedData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            // The copy must come before the destroy call, because the source block belongs to the
            // native side and cannot be read once it is destroyed.
            var __native = global::welnevia.brarolin.ImGui.ImGui.__Internal.ImDrawListSharedDataImDrawListSharedData();
            *((ImDrawListSharedData.__Internal*) __Instance) = *((ImDrawListSharedData.__Internal*) __native);
            global::welnevia.brarolin.ImGui.ImGui.__Internal.ImDrawListSharedData_destroy(__native);
        }
        
        /// <summary>
        /// _0 must be non-null and still hold a block. All 536 bytes are copied as they are, so
        /// pointer fields such as Font and TexUvLines end up holding the same addresses as in the
        /// source.
        /// </summary>
        public ImDrawListSharedData(ImDrawListSharedData _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImDrawListSharedData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImDrawListSharedData.__Internal*) __Instance) = *((ImDrawListSharedData.__Internal*) _0.__Instance);
        }
        
        ~ImDrawListSharedData()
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
            // A zero address means the wrapper was built from null or was already disposed, so
            // calling Dispose again is harmless.
            if (__Instance == IntPtr.Zero)
                return;
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // Memory reached only through the void* constructor is never freed here, because that
            // constructor leaves the flag false.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
