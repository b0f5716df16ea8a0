/*
 * Wraps six native structs from the cimgui library as disposable managed classes, each holding a
 * pointer to an unmanaged block laid out by its nested __Internal struct. Two layouts embed others
 * by value: the routing table holds two ImVectorImGuiKeyRoutingData headers, and the clipper data
 * holds one ImVectorImGuiListClipperRange header. Each class keeps its own static map from native
 * address to a weak reference to its wrapper. The map is written when a wrapper allocates its own
 * block, or when __GetOrCreateInstance is asked to save, and read so that an address gives back
 * its live wrapper. A wrapper either owns its block, allocated with AllocHGlobal and freed on
 * Dispose or finalization, or borrows a pointer it was given and never frees it.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    /// <summary>
    /// Managed handle over a native vector header for key routing data: a count, a capacity and the
    /// address of an element buffer; no member here reads or changes the elements.
    /// </summary>
    public unsafe class ImVectorImGuiKeyRoutingData : IDisposable
    {
        /// <summary>
        /// On a 64-bit process the three fields take 4 + 4 + 8 = 16 bytes, matching the fixed Size,
        /// and every allocation below uses sizeof(__Internal), which is this value.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public int Size;
        
            public int Capacity;
        
            /// <summary>
            /// Address of the element buffer; copying the header copies only this address, so two
            /// headers can end up pointing at the same buffer.
            /// </summary>
            public global::System.IntPtr Data;
        
            /// <summary>
            /// Binds cctor to the export named in EntryPoint from the cimgui library with the cdecl
            /// convention; SuppressUnmanagedCodeSecurity skips the runtime's security stack walk on
            /// each call.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImVector_ImGuiKeyRoutingData@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }
        
        /// <summary>
        /// Address of the native block; IntPtr.Zero means no block, either because a null pointer
        /// was wrapped or because Dispose already ran.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }
        
        /// <summary>
        /// True only when this wrapper allocated the block with AllocHGlobal and so must free it;
        /// wrappers over a pointer passed in leave it false.
        /// </summary>
        protected bool __ownsNativeInstance;
        
        /// <summary>
        /// Shared by all instances of this class and usable from several threads; weak references
        /// let a wrapper be collected while still listed, after which lookups of its address fail.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImVectorImGuiKeyRoutingData>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImVectorImGuiKeyRoutingData>>();
        
        /// <summary>
        /// Overwrites any earlier entry for the same address, so the most recently recorded wrapper
        /// wins.
        /// </summary>
        internal static void __RecordNativeToManagedMapping(IntPtr native, ImVectorImGuiKeyRoutingData managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImVectorImGuiKeyRoutingData>(managed);
        }
        
        /// <summary>
        /// Returns false both when no entry exists and when the entry's wrapper has been collected;
        /// in either case managed ends up null.
        /// </summary>
        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImVectorImGuiKeyRoutingData managed)
        {
            managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
        }
        
        /// <summary>
        /// Wraps the pointer without taking ownership and without recording it, so each call yields
        /// a new, unregistered wrapper.
        /// </summary>
        internal static ImVectorImGuiKeyRoutingData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImVectorImGuiKeyRoutingData((void*) native, skipVTables);
        }
        
        /// <summary>
        /// A zero address gives null, a live recorded wrapper is returned as is, and otherwise a
        /// new non-owning wrapper is made. Example: two calls with the same address and
        /// saveInstance false return two distinct objects, while with saveInstance true the second
        /// call gets the first object back.
        /// </summary>
        internal static ImVectorImGuiKeyRoutingData __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }
        
        /// <summary>
        /// Hands the struct to the private constructor, which copies it into a newly allocated
        /// block that the new wrapper owns and records.
        /// </summary>
        internal static ImVectorImGuiKeyRoutingData __CreateInstance(ImVectorImGuiKeyRoutingData.__Internal native, bool skipVTables = false)
        {
            return new ImVectorImGuiKeyRoutingData(native, skipVTables);
        }
        
        /// <summary>
        /// Allocates sizeof(__Internal) unmanaged bytes and writes the value into them bit for bit;
        /// the block must be released with FreeHGlobal, which Dispose does once the owning flag is
        /// set.
        /// </summary>
        private static void* __CopyValue(ImVectorImGuiKeyRoutingData.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImVectorImGuiKeyRoutingData.__Internal));
            *(ImVectorImGuiKeyRoutingData.__Internal*) ret = native;
            return ret.ToPointer();
        }
        
        /// <summary>
        /// The chained constructor stores the pointer first; only then can this body mark ownership
        /// and record __Instance under its real address.
        /// </summary>
        private ImVectorImGuiKeyRoutingData(ImVectorImGuiKeyRoutingData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        /// <summary>
        /// A null pointer leaves __Instance at IntPtr.Zero, so the wrapper behaves as already
        /// disposed; the pointer is neither recorded nor owned.
        /// </summary>
        public ImVectorImGuiKeyRoutingData(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }
        
        /// <summary>
        /// AllocHGlobal does not zero memory, so Size, Capacity and Data hold arbitrary bytes until
        /// the caller writes them.
        /// </summary>
        public ImVectorImGuiKeyRoutingData()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImVectorImGuiKeyRoutingData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        /// <summary>
        /// Copies _0's 16 bytes into a new owned block, so _0 must wrap valid memory; Data is
        /// copied as an address, leaving both headers pointing at one element buffer.
        /// </summary>
        public ImVectorImGuiKeyRoutingData(ImVectorImGuiKeyRoutingData _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImVectorImGuiKeyRoutingData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            ((ImVectorImGuiKeyRoutingData.__Internal*) __Instance)[0] = *((ImVectorImGuiKeyRoutingData.__Internal*) _0.__Instance);
        }
        
        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~ImVectorImGuiKeyRoutingData()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }
        
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Can be called more than once: after the first run __Instance is Zero and the early
        /// return skips everything.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // The entry is removed when the lookup fails or finds this object; an entry for
            // another live wrapper at the same address is left alone. During finalization the weak
            // reference to this object is already cleared, so the lookup fails and the entry is
            // removed.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // Freeing only owned blocks leaves a borrowed pointer valid for whoever else holds it.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    /// <summary>
    /// Managed handle over a 344-byte native routing table made of a fixed index array and two
    /// embedded vector headers.
    /// </summary>
    public unsafe class ImGuiKeyRoutingTable : IDisposable
    {
        /// <summary>
        /// Index takes 154 × 2 = 308 bytes, Entries is aligned up to offset 312 because it holds a
        /// pointer, and EntriesNext follows at 328, ending at 328 + 16 = 344, the declared Size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 344)]
        public struct __Internal
        {
            /// <summary>
            /// Fixed-size buffer stored inline, so its values travel with every struct copy, unlike
            /// the element buffers reached through the two vector headers.
            /// </summary>
            public fixed short Index[154];
        
            /// <summary>
            /// Embedded by value: the header lives inside this block, but its Data still points to
            /// a separate buffer that this class neither allocates nor frees.
            /// </summary>
            public global::welnevia.brarolin.ImGui.ImVectorImGuiKeyRoutingData.__Internal Entries;
        
            /// <summary>
            /// Second header of the same 16-byte shape; copying the table copies both headers'
            /// addresses, not their elements.
            /// </summary>
            public global::welnevia.brarolin.ImGui.ImVectorImGuiKeyRoutingData.__Internal EntriesNext;
        
            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiKeyRoutingTable@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }
        
        /// <summary>
        /// Points at the start of the table, so Index begins at this address and Entries at 312
        /// bytes past it.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }
        
        protected bool __ownsNativeInstance;
        
        /// <summary>
        /// Belongs to this class alone; the other classes here keep their own maps, so recording a
        /// table does not register its embedded headers.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiKeyRoutingTable>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiKeyRoutingTable>>();
        
        internal static void __RecordNativeToManagedMapping(IntPtr native, ImGuiKeyRoutingTable managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiKeyRoutingTable>(managed);
        }
        
        /// <summary>
        /// Checks the dictionary first and the weak target second; an entry whose wrapper was
        /// collected is not removed here and stays until it is overwritten or removed.
        /// </summary>
        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImGuiKeyRoutingTable managed)
        {
            managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
        }
        
        internal static ImGuiKeyRoutingTable __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiKeyRoutingTable((void*) native, skipVTables);
        }
        
        /// <summary>
        /// Wrappers built here never own the block, so disposing them leaves the native table in
        /// place.
        /// </summary>
        internal static ImGuiKeyRoutingTable __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }
        
        internal static ImGuiKeyRoutingTable __CreateInstance(ImGuiKeyRoutingTable.__Internal native, bool skipVTables = false)
        {
            return new ImGuiKeyRoutingTable(native, skipVTables);
        }
        
        /// <summary>
        /// A 344-byte struct copy, including all 154 Index values and both vector headers.
        /// </summary>
        private static void* __CopyValue(ImGuiKeyRoutingTable.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiKeyRoutingTable.__Internal));
            *(ImGuiKeyRoutingTable.__Internal*) ret = native;
            return ret.ToPointer();
        }
        
        private ImGuiKeyRoutingTable(ImGuiKeyRoutingTable.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        /// <summary>
        /// Views a table that lives elsewhere; the wrapper must not be used after that memory is
        /// released.
        /// </summary>
        public ImGuiKeyRoutingTable(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }
        
        /// <summary>
        /// Records the new block before any field is written; the Index array and headers start as
        /// whatever AllocHGlobal returned.
        /// </summary>
        public ImGuiKeyRoutingTable()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiKeyRoutingTable.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        /// <summary>
        /// The copy happens after recording, so for a short time the map points at this object
        /// while its block still holds uninitialized bytes.
        /// </summary>
        public ImGuiKeyRoutingTable(ImGuiKeyRoutingTable _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiKeyRoutingTable.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            ((ImGuiKeyRoutingTable.__Internal*) __Instance)[0] = *((ImGuiKeyRoutingTable.__Internal*) _0.__Instance);
        }
        
        /// <summary>
        /// Passes the owning flag as callNativeDtor; the Dispose body itself checks
        /// __ownsNativeInstance to decide what to free.
        /// </summary>
        ~ImGuiKeyRoutingTable()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }
        
        /// <summary>
        /// Suppressing finalization after the explicit call keeps the finalizer from running
        /// Dispose again on an already cleared wrapper.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }
        
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // ReferenceEquals compares identity, so a different wrapper over the same address does
            // not count as this one.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // Only the 344-byte table block is freed; buffers reached through Entries.Data and
            // EntriesNext.Data are not touched.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Clearing the address makes later calls return at once and leaves __Instance Zero for
            // any code still holding this wrapper.
            __Instance = IntPtr.Zero;
        }
    }
}
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    /// <summary>
    /// Managed handle over a 12-byte native record of two 32-bit owner values and two one-byte
    /// flags.
    /// </summary>
    public unsafe class ImGuiKeyOwnerData : IDisposable
    {
        /// <summary>
        /// Fields take 4 + 4 + 1 + 1 = 10 bytes; the declared Size pads the struct to 12, a
        /// multiple of its 4-byte alignment.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 12)]
        public struct __Internal
        {
            public uint OwnerCurr;
        
            public uint OwnerNext;
        
            /// <summary>
            /// Declared as a byte rather than a managed bool, so the field stays one byte wide in
            /// the native layout.
            /// </summary>
            public byte LockThisFrame;
        
            public byte LockUntilRelease;
        
            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiKeyOwnerData@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }
        
        /// <summary>
        /// Zero until a constructor sets it, and again after Dispose.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }
        
        protected bool __ownsNativeInstance;
        
        /// <summary>
        /// Only the owning constructors and __GetOrCreateInstance with saveInstance true add
        /// entries.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiKeyOwnerData>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiKeyOwnerData>>();
        
        internal static void __RecordNativeToManagedMapping(IntPtr native, ImGuiKeyOwnerData managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiKeyOwnerData>(managed);
        }
        
        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImGuiKeyOwnerData managed)
        {
            // Resetting the out parameter first means callers see null on every failure path.
            managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
        }
        
        internal static ImGuiKeyOwnerData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiKeyOwnerData((void*) native, skipVTables);
        }
        
        /// <summary>
        /// A recorded wrapper may be an owning one, so disposing what this returns can free the
        /// block for every other holder of that address.
        /// </summary>
        internal static ImGuiKeyOwnerData __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }
        
        /// <summary>
        /// The struct arrives as a copy and __CopyValue copies it again into unmanaged memory, so
        /// later changes to the caller's struct do not reach the block.
        /// </summary>
        internal static ImGuiKeyOwnerData __CreateInstance(ImGuiKeyOwnerData.__Internal native, bool skipVTables = false)
        {
            return new ImGuiKeyOwnerData(native, skipVTables);
        }
        
        /// <summary>
        /// Example: in the 12-byte block the owner values land at offsets 0 and 4 and the two flags
        /// at 8 and 9.
        /// </summary>
        private static void* __CopyValue(ImGuiKeyOwnerData.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiKeyOwnerData.__Internal));
            *(ImGuiKeyOwnerData.__Internal*) ret = native;
            return ret.ToPointer();
        }
        
        /// <summary>
        /// Ownership is set after the pointer constructor returns; AllocHGlobal throws rather than
        /// returning zero, so __Instance is nonzero here.
        /// </summary>
        private ImGuiKeyOwnerData(ImGuiKeyOwnerData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        /// <summary>
        /// Does not check that native points at a readable 12-byte record; that is the caller's
        /// duty.
        /// </summary>
        public ImGuiKeyOwnerData(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }
        
        public ImGuiKeyOwnerData()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiKeyOwnerData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        /// <summary>
        /// Copies all 12 bytes from _0's block into the new one, padding included.
        /// </summary>
        public ImGuiKeyOwnerData(ImGuiKeyOwnerData _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiKeyOwnerData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            ((ImGuiKeyOwnerData.__Internal*) __Instance)[0] = *((ImGuiKeyOwnerData.__Internal*) _0.__Instance);
        }
        
        /// <summary>
        /// Runs on the finalizer thread; the map it edits is a ConcurrentDictionary, so no extra
        /// lock is taken against other threads.
        /// </summary>
        ~ImGuiKeyOwnerData()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }
        
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Order matters: the map entry is removed while __Instance still holds the address, and
        /// the address is cleared last.
        /// </summary>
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
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    /// <summary>
    /// Managed handle over a 12-byte native range record holding two int bounds and three one-byte
    /// values.
    /// </summary>
    public unsafe class ImGuiListClipperRange : IDisposable
    {
        /// <summary>
        /// Fields take 4 + 4 + 1 + 1 + 1 = 11 bytes, padded to the declared 12.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 12)]
        public struct __Internal
        {
            public int Min;
        
            public int Max;
        
            /// <summary>
            /// One byte wide, so the two signed bytes after it land at offsets 9 and 10.
            /// </summary>
            public byte PosToIndexConvert;
        
            /// <summary>
            /// Signed byte, so the stored value ranges from -128 to 127.
            /// </summary>
            public sbyte PosToIndexOffsetMin;
        
            public sbyte PosToIndexOffsetMax;
        
            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiListClipperRange@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }
        
        public global::System.IntPtr __Instance { get; protected set; }
        
        protected bool __ownsNativeInstance;
        
        /// <summary>
        /// Weak entries do not keep ranges alive; a range can be collected and finalized while its
        /// address is still listed.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiListClipperRange>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiListClipperRange>>();
        
        internal static void __RecordNativeToManagedMapping(IntPtr native, ImGuiListClipperRange managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiListClipperRange>(managed);
        }
        
        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImGuiListClipperRange managed)
        {
            managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
        }
        
        internal static ImGuiListClipperRange __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiListClipperRange((void*) native, skipVTables);
        }
        
        /// <summary>
        /// Example: for an address recorded by an owning wrapper A the call returns A; once A is
        /// disposed its entry is gone, and the same address yields a new non-owning wrapper.
        /// </summary>
        internal static ImGuiListClipperRange __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }
        
        internal static ImGuiListClipperRange __CreateInstance(ImGuiListClipperRange.__Internal native, bool skipVTables = false)
        {
            return new ImGuiListClipperRange(native, skipVTables);
        }
        
        /// <summary>
        /// The size comes from sizeof(__Internal), which follows the declared Size of 12 rather
        /// than the 11 bytes of fields.
        /// </summary>
        private static void* __CopyValue(ImGuiListClipperRange.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiListClipperRange.__Internal));
            *(ImGuiListClipperRange.__Internal*) ret = native;
            return ret.ToPointer();
        }
        
        private ImGuiListClipperRange(ImGuiListClipperRange.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        /// <summary>
        /// Wrapping the same pointer twice gives two separate wrappers, and neither frees it.
        /// </summary>
        public ImGuiListClipperRange(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }
        
        /// <summary>
        /// The block is recorded under its own address, so __GetOrCreateInstance on that address
        /// returns this object while it is alive.
        /// </summary>
        public ImGuiListClipperRange()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiListClipperRange.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        /// <summary>
        /// Both bounds and all three byte values move in one 12-byte assignment.
        /// </summary>
        public ImGuiListClipperRange(ImGuiListClipperRange _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiListClipperRange.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            ((ImGuiListClipperRange.__Internal*) __Instance)[0] = *((ImGuiListClipperRange.__Internal*) _0.__Instance);
        }
        
        ~ImGuiListClipperRange()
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
            if (__Instance == IntPtr.Zero)
                return;
            // A wrapper that was never recorded still reaches TryRemove when the lookup fails; the
            // call then finds nothing and changes nothing.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    /// <summary>
    /// Same 16-byte vector header shape as the key routing vector, here typed for clipper ranges.
    /// </summary>
    public unsafe class ImVectorImGuiListClipperRange : IDisposable
    {
        /// <summary>
        /// ImGuiListClipperData embeds this layout as its Ranges field, so it must stay 16 bytes
        /// for the outer 40-byte layout to add up.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public int Size;
        
            public int Capacity;
        
            /// <summary>
            /// Wrapping or copying the header never touches this buffer; the elements are reachable
            /// only through this raw address.
            /// </summary>
            public global::System.IntPtr Data;
        
            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImVector_ImGuiListClipperRange@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }
        
        public global::System.IntPtr __Instance { get; protected set; }
        
        protected bool __ownsNativeInstance;
        
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImVectorImGuiListClipperRange>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImVectorImGuiListClipperRange>>();
        
        internal static void __RecordNativeToManagedMapping(IntPtr native, ImVectorImGuiListClipperRange managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImVectorImGuiListClipperRange>(managed);
        }
        
        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImVectorImGuiListClipperRange managed)
        {
            managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
        }
        
        internal static ImVectorImGuiListClipperRange __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImVectorImGuiListClipperRange((void*) native, skipVTables);
        }
        
        /// <summary>
        /// skipVTables is only forwarded to the pointer constructor.
        /// </summary>
        internal static ImVectorImGuiListClipperRange __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }
        
        internal static ImVectorImGuiListClipperRange __CreateInstance(ImVectorImGuiListClipperRange.__Internal native, bool skipVTables = false)
        {
            return new ImVectorImGuiListClipperRange(native, skipVTables);
        }
        
        /// <summary>
        /// If AllocHGlobal throws, no block exists and nothing is recorded.
        /// </summary>
        private static void* __CopyValue(ImVectorImGuiListClipperRange.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImVectorImGuiListClipperRange.__Internal));
            *(ImVectorImGuiListClipperRange.__Internal*) ret = native;
            return ret.ToPointer();
        }
        
        private ImVectorImGuiListClipperRange(ImVectorImGuiListClipperRange.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        /// <summary>
        /// Stores the address as given; a wrapper built here does not record itself, so lookups
        /// find it only if a caller records it.
        /// </summary>
        public ImVectorImGuiListClipperRange(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }
        
        public ImVectorImGuiListClipperRange()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImVectorImGuiListClipperRange.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        /// <summary>
        /// Afterwards the new header and _0 share Data; disposing either one frees only its own
        /// 16-byte header, so the shared buffer stays in place.
        /// </summary>
        public ImVectorImGuiListClipperRange(ImVectorImGuiListClipperRange _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImVectorImGuiListClipperRange.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            ((ImVectorImGuiListClipperRange.__Internal*) __Instance)[0] = *((ImVectorImGuiListClipperRange.__Internal*) _0.__Instance);
        }
        
        ~ImVectorImGuiListClipperRange()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }
        
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Frees at most the 16-byte header; the element buffer behind Data stays allocated.
        /// </summary>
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
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    /// <summary>
    /// Managed handle over a 40-byte native clipper state record that starts with a pointer and
    /// ends with an embedded vector header of ranges.
    /// </summary>
    public unsafe class ImGuiListClipperData : IDisposable
    {
        /// <summary>
        /// ListClipper sits at 0 (8 bytes), LossynessOffset at 8, StepNo at 12, ItemsFrozen at 16,
        /// then 4 bytes of padding so Ranges starts 8-aligned at 24 and ends at 24 + 16 = 40.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 40)]
        public struct __Internal
        {
            /// <summary>
            /// Stored as a bare address; this class neither wraps nor frees what it points at.
            /// </summary>
            public global::System.IntPtr ListClipper;
        
            public float LossynessOffset;
        
            public int StepNo;
        
            public int ItemsFrozen;
        
            /// <summary>
            /// Embedded by value, so copying this record duplicates the header but shares its Data
            /// buffer with the source.
            /// </summary>
            public global::welnevia.brarolin.ImGui.ImVectorImGuiListClipperRange.__Internal Ranges;
        
            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiListClipperData@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }
        
        public global::System.IntPtr __Instance { get; protected set; }
        
        protected bool __ownsNativeInstance;
        
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiListClipperData>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiListClipperData>>();
        
        internal static void __RecordNativeToManagedMapping(IntPtr native, ImGuiListClipperData managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiListClipperData>(managed);
        }
        
        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImGuiListClipperData managed)
        {
            managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
        }
        
        internal static ImGuiListClipperData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiListClipperData((void*) native, skipVTables);
        }
        
        /// <summary>
        /// A zero address returns null before the map is consulted, so zero is never stored as a
        /// key by this path.
        /// </summary>
        internal static ImGuiListClipperData __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }
        
        internal static ImGuiListClipperData __CreateInstance(ImGuiListClipperData.__Internal native, bool skipVTables = false)
        {
            return new ImGuiListClipperData(native, skipVTables);
        }
        
        /// <summary>
        /// Copies 40 bytes, including the ListClipper address and the Ranges header; neither
        /// pointed-to object is duplicated.
        /// </summary>
        private static void* __CopyValue(ImGuiListClipperData.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiListClipperData.__Internal));
            *(ImGuiListClipperData.__Internal*) ret = native;
            return ret.ToPointer();
        }
        
        private ImGuiListClipperData(ImGuiListClipperData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        /// <summary>
        /// Borrows the block at native; the caller keeps it alive for as long as this wrapper is
        /// used.
        /// </summary>
        public ImGuiListClipperData(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }
        
        public ImGuiListClipperData()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiListClipperData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        /// <summary>
        /// The new record gets the same ListClipper address and Ranges.Data as _0, so both records
        /// refer to the same external objects.
        /// </summary>
        public ImGuiListClipperData(ImGuiListClipperData _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiListClipperData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            ((ImGuiListClipperData.__Internal*) __Instance)[0] = *((ImGuiListClipperData.__Internal*) _0.__Instance);
        }
        
        ~ImGuiListClipperData()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }
        
        /// <summary>
        /// After this call the wrapper holds IntPtr.Zero and the finalizer no longer runs.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }
        
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // Leaves the entry in place only when a different live wrapper is recorded for this
            // address.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // Only this 40-byte block is freed; whatever ListClipper and Ranges.Data point at is
            // left as is.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
