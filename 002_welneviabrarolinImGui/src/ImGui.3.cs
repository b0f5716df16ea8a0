/*
 * Wraps six native struct layouts in managed classes, each holding a pointer to an unmanaged block
 * shaped like its nested __Internal struct. A constructor either allocates and owns a fresh block
 * with Marshal.AllocHGlobal, copies a struct value into an owned block, or wraps an existing
 * pointer without owning it. Owning constructors record the block in a per-class static map from
 * native address to a weak reference. __GetOrCreateInstance checks that map before building a
 * wrapper. Dispose or the finalizer removes the entry, frees the block only when owned, and zeroes
 * __Instance so later calls do nothing. ImGuiTypingSelectRequest also allocates and frees the
 * UTF-8 buffer behind its SearchBuffer string property.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Managed handle over one unmanaged ImGuiNavItemData.__Internal block; the class itself stores
    /// only the block's address and an ownership flag, and all field data lives in that memory.
    /// </summary>
    public unsafe class ImGuiNavItemData : IDisposable
    {
        /// <summary>
        /// Size = 56 fixes the block at 56 bytes whatever the fields add up to, so every
        /// sizeof(__Internal) allocation in this class requests exactly 56 bytes; Sequential keeps
        /// the fields in declaration order, which must match the native layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 56)]
        public struct __Internal
        {
            /// <summary>
            /// Pointer-sized (8 bytes in a 64-bit process), so it sits at offset 0 and the two
            /// uints follow it.
            /// </summary>
            public global::System.IntPtr Window;

            public uint ID;

            public uint FocusScopeId;

            /// <summary>
            /// Embedded by value rather than by pointer, so the rectangle's bytes lie inside this
            /// block and are released with it.
            /// </summary>
            public global::welnevia.brarolin.ImGui.ImRect.__Internal RectRel;

            public int InFlags;

            public float DistBox;

            public float DistCenter;

            public float DistAxial;

            public long SelectionUserData;

            /// <summary>
            /// Import of the given entry point from the cimgui library with the cdecl convention,
            /// taking a destination pointer and a source pointer and returning a pointer; the
            /// managed copy constructor below copies the bytes itself.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiNavItemData@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        /// <summary>
        /// Address of the unmanaged block, or IntPtr.Zero when the wrapper was built from a null
        /// pointer or has been disposed; Dispose treats zero as already released.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// True only for wrappers that allocated their block (default, copy and value
        /// constructors); pointer-wrapping instances leave it false, so Dispose never frees memory
        /// they did not allocate.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// One dictionary for the whole class, safe for concurrent access; values are weak
        /// references, so an entry never keeps a wrapper alive, and once the wrapper is collected
        /// lookups for its address fail until the entry is overwritten or removed.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiNavItemData>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiNavItemData>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImGuiNavItemData managed)
        {
            // Indexer assignment replaces any existing entry, so the wrapper registered last for
            // an address is the one later lookups find.
            NativeToManagedMap[native] = new WeakReference<global::welnevia.brarolin.ImGui.ImGuiNavItemData>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiNavItemData managed)
        {
            managed = default;
            // Both steps must succeed: an address with no entry, or whose wrapper has been
            // collected, yields false with managed left null.
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
        }
        
        internal static global::welnevia.brarolin.ImGui.ImGuiNavItemData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            // Builds a non-owning wrapper over the given address and does not touch the map.
            return new global::welnevia.brarolin.ImGui.ImGuiNavItemData((global::welnevia.brarolin.ImGui.ImGuiNavItemData.__Internal*) native, skipVTables);
        }

        /// <summary>
        /// Returns the registered live wrapper for an address when one exists, so repeated lookups
        /// of one native object give one managed object. Example: a call with address A and
        /// saveInstance true creates wrapper W and records A to W; the next call with A returns W.
        /// With saveInstance false each call returns a new unregistered wrapper.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiNavItemData __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            // A zero address gives a null wrapper instead of a wrapper around address zero.
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var mgd))
                return mgd;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiNavItemData __CreateInstance(global::welnevia.brarolin.ImGui.ImGuiNavItemData.__Internal native, bool skipVTables = false)
        {
            // Goes through the private value constructor, so the returned wrapper owns a fresh
            // copy and does not alias the caller's struct.
            return new global::welnevia.brarolin.ImGui.ImGuiNavItemData(native, skipVTables);
        }

        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImGuiNavItemData.__Internal native)
        {
            // AllocHGlobal throws OutOfMemoryException on failure rather than returning zero, so
            // the write below has a valid target.
            var ret = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiNavItemData.__Internal));
            *(global::welnevia.brarolin.ImGui.ImGuiNavItemData.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Chains to the pointer constructor with the freshly copied block, then claims ownership
        /// and registers it; the flag and the mapping come after the chained call because
        /// __Instance is set only there.
        /// </summary>
        private ImGuiNavItemData(global::welnevia.brarolin.ImGui.ImGuiNavItemData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiNavItemData(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at zero, making the wrapper inert: Dispose returns
            // at once for it.
            if (native == null)
                return;
            // Not recorded in the map and not owned; callers who need later lookups to find it use
            // __GetOrCreateInstance with saveInstance set.
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiNavItemData()
        {
            // AllocHGlobal does not zero memory, so the new block holds arbitrary bytes until its
            // fields are written.
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiNavItemData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Allocates a separate 56-byte block and copies the source's bytes into it, so the two
        /// wrappers can be changed and disposed independently; the source must not be disposed yet,
        /// since its __Instance would then be zero.
        /// </summary>
        public ImGuiNavItemData(global::welnevia.brarolin.ImGui.ImGuiNavItemData _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiNavItemData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImGuiNavItemData.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImGuiNavItemData.__Internal*) _0.__Instance);
        }

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization; it
        /// releases the block by the same path.
        /// </summary>
        ~ImGuiNavItemData()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Stops the finalizer from running again on a wrapper whose block is already freed.
            global::System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Repeat calls are harmless: after the first one __Instance is zero and the method returns
        /// immediately.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // Removes the entry only when no live wrapper is mapped for the address or the mapped
            // one is this instance. Example: owning wrapper W is mapped at A and non-owning
            // wrapper V also points at A; disposing V finds W, sees it is not V, and leaves A
            // mapped to W.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Zeroing marks the wrapper released, so a second Dispose or a later finalizer cannot
            // free the same block twice.
            __Instance = IntPtr.Zero;
        }
    }

    /// <summary>
    /// Same ownership and mapping pattern as ImGuiNavItemData, over a block of two 32-bit
    /// identifiers.
    /// </summary>
    public unsafe class ImGuiFocusScopeData : IDisposable
    {
        /// <summary>
        /// Two uints at offsets 0 and 4 fill the declared 8 bytes exactly, with no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        public struct __Internal
        {
            public uint ID;

            public uint WindowID;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiFocusScopeData@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Separate from the dictionary in the other classes, so one address can be mapped in
        /// several wrapper classes without the entries clashing.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiFocusScopeData>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiFocusScopeData>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImGuiFocusScopeData managed)
        {
            NativeToManagedMap[native] = new WeakReference<global::welnevia.brarolin.ImGui.ImGuiFocusScopeData>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiFocusScopeData managed)
        {
            managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
        }
        
        internal static global::welnevia.brarolin.ImGui.ImGuiFocusScopeData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiFocusScopeData((global::welnevia.brarolin.ImGui.ImGuiFocusScopeData.__Internal*) native, skipVTables);
        }

        /// <summary>
        /// The map is checked before creating, so an address registered by an owning constructor
        /// returns that owning wrapper and not a second, non-owning one.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiFocusScopeData __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var mgd))
                return mgd;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiFocusScopeData __CreateInstance(global::welnevia.brarolin.ImGui.ImGuiFocusScopeData.__Internal native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiFocusScopeData(native, skipVTables);
        }

        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImGuiFocusScopeData.__Internal native)
        {
            var ret = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiFocusScopeData.__Internal));
            *(global::welnevia.brarolin.ImGui.ImGuiFocusScopeData.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiFocusScopeData(global::welnevia.brarolin.ImGui.ImGuiFocusScopeData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            // Set after the chained constructor returns, since that constructor leaves the flag
            // false.
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiFocusScopeData(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiFocusScopeData()
        {
            // sizeof(__Internal) is 8 here, matching the declared Size.
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiFocusScopeData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiFocusScopeData(global::welnevia.brarolin.ImGui.ImGuiFocusScopeData _0)
        {
            // The struct assignment below copies all 8 bytes at once; the layout holds no
            // pointers, so the copy shares nothing with the source.
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiFocusScopeData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImGuiFocusScopeData.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImGuiFocusScopeData.__Internal*) _0.__Instance);
        }

        ~ImGuiFocusScopeData()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }
        
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // The map is cleaned while __Instance still holds the address, because the address is
            // the key.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // A non-owning wrapper skips the free; the memory belongs to whoever created it.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }

    public unsafe partial class ImGuiTypingSelectRequest : IDisposable
    {
        /// <summary>
        /// 24 bytes: Flags at 0, SearchBufferLen at 4, the SearchBuffer pointer at 8, the three
        /// one-byte fields at 16, 17 and 18, then padding to 24 for the pointer's 8-byte alignment.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 24)]
        public struct __Internal
        {
            public int Flags;

            /// <summary>
            /// Stored separately from the text; the SearchBuffer setter writes only the pointer and
            /// leaves this value as it was.
            /// </summary>
            public int SearchBufferLen;

            /// <summary>
            /// Address of a UTF-8 text buffer outside this block; the managed SearchBuffer property
            /// reads and replaces it.
            /// </summary>
            public global::System.IntPtr SearchBuffer;

            public byte SelectRequest;

            public byte SingleCharMode;

            public sbyte SingleCharSize;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiTypingSelectRequest@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// True once the SearchBuffer setter has stored a buffer from StringToCoTaskMemUTF8; only
        /// then does this wrapper free that pointer with FreeCoTaskMem. Pointers written by native
        /// code or carried over by a struct copy leave it false.
        /// </summary>
        private bool __SearchBuffer_OwnsNativeMemory;

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest managed)
        {
            NativeToManagedMap[native] = new WeakReference<global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest managed)
        {
            managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
        }
        
        internal static global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest((global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest.__Internal*) native, skipVTables);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var mgd))
                return mgd;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest __CreateInstance(global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest.__Internal native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest(native, skipVTables);
        }

        /// <summary>
        /// A value copy carries the SearchBuffer pointer along unchanged, while the new wrapper's
        /// buffer flag stays false, so it will not free that text.
        /// </summary>
        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest.__Internal native)
        {
            var ret = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest.__Internal));
            *(global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiTypingSelectRequest(global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiTypingSelectRequest(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiTypingSelectRequest()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Copies the whole 24-byte block first, then decides below whether the copy needs its own
        /// text buffer.
        /// </summary>
        public ImGuiTypingSelectRequest(global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest.__Internal*) _0.__Instance);
            // After the byte copy both blocks hold the same SearchBuffer pointer. If the source
            // owns its buffer, the assignment gives the copy its own: this wrapper's flag is still
            // false, so the setter does not free the shared pointer, allocates a new UTF-8 copy of
            // the text and sets the flag. Otherwise the copy keeps pointing at the source's buffer
            // without owning it.
            if (_0.__SearchBuffer_OwnsNativeMemory)
                SearchBuffer = _0.SearchBuffer;
        }

        ~ImGuiTypingSelectRequest()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Exposes the native text pointer as a .NET string, converting through UTF-8 in both
        /// directions.
        /// </summary>
        public string SearchBuffer
        {
            // PtrToStringUTF8 reads up to the first zero byte and returns null for a zero pointer;
            // it does not consult SearchBufferLen.
            get => Marshal.PtrToStringUTF8(((global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest.__Internal*) __Instance)->SearchBuffer);
            set
            {
                // Frees the previous buffer only when this wrapper allocated it. Example: the
                // first assignment after wrapping a native block overwrites the native pointer
                // without freeing it, while a second assignment frees the buffer made by the first
                // before storing the new one.
                if (__SearchBuffer_OwnsNativeMemory)
                    Marshal.FreeCoTaskMem(((global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest.__Internal*) __Instance)->SearchBuffer);
                ((global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest.__Internal*) __Instance)->SearchBuffer = Marshal.StringToCoTaskMemUTF8(value);
                __SearchBuffer_OwnsNativeMemory = true;
            }
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // The text buffer is freed before the block because its pointer is read from inside
            // the block; reversing these two steps would read freed memory.
            if (__SearchBuffer_OwnsNativeMemory)
                Marshal.FreeCoTaskMem(((global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest.__Internal*) __Instance)->SearchBuffer);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }

    /// <summary>
    /// Owns or wraps a 104-byte block that embeds a complete ImGuiTypingSelectRequest.__Internal by
    /// value.
    /// </summary>
    public unsafe class ImGuiTypingSelectState : IDisposable
    {
        /// <summary>
        /// 104 bytes: Request at 0 to 23, the inline SearchBuffer at 24 to 87, FocusScope at 88,
        /// LastRequestFrame at 92, LastRequestTime at 96, SingleCharModeLock at 100, then padding
        /// to 104 for the 8-byte alignment taken from Request's pointer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 104)]
        public struct __Internal
        {
            /// <summary>
            /// Embedded as raw struct data, so this class has no SearchBuffer string property or
            /// buffer flag for it, and its Dispose releases only this block, not the text the
            /// embedded pointer addresses.
            /// </summary>
            public global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest.__Internal Request;

            /// <summary>
            /// Fixed array of 64 signed bytes stored inside the block, distinct from the pointer in
            /// Request; copying the struct copies these bytes as well.
            /// </summary>
            public fixed sbyte SearchBuffer[64];

            public uint FocusScope;

            public int LastRequestFrame;

            public float LastRequestTime;

            public byte SingleCharModeLock;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiTypingSelectState@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiTypingSelectState>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiTypingSelectState>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImGuiTypingSelectState managed)
        {
            NativeToManagedMap[native] = new WeakReference<global::welnevia.brarolin.ImGui.ImGuiTypingSelectState>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiTypingSelectState managed)
        {
            managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
        }
        
        internal static global::welnevia.brarolin.ImGui.ImGuiTypingSelectState __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiTypingSelectState((global::welnevia.brarolin.ImGui.ImGuiTypingSelectState.__Internal*) native, skipVTables);
        }

        /// <summary>
        /// With saveInstance false and no existing entry, each call yields a distinct non-owning
        /// wrapper over the same address, and Dispose on any of them frees nothing.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiTypingSelectState __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var mgd))
                return mgd;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiTypingSelectState __CreateInstance(global::welnevia.brarolin.ImGui.ImGuiTypingSelectState.__Internal native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiTypingSelectState(native, skipVTables);
        }

        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImGuiTypingSelectState.__Internal native)
        {
            var ret = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiTypingSelectState.__Internal));
            *(global::welnevia.brarolin.ImGui.ImGuiTypingSelectState.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiTypingSelectState(global::welnevia.brarolin.ImGui.ImGuiTypingSelectState.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiTypingSelectState(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiTypingSelectState()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiTypingSelectState.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// The copy below moves all 104 bytes, including the 64 inline characters and the embedded
        /// Request's pointer, so both blocks' Request parts refer to the same external text buffer.
        /// </summary>
        public ImGuiTypingSelectState(global::welnevia.brarolin.ImGui.ImGuiTypingSelectState _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiTypingSelectState.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImGuiTypingSelectState.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImGuiTypingSelectState.__Internal*) _0.__Instance);
        }

        ~ImGuiTypingSelectState()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }
        
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // A wrapper that was never registered finds no live entry, so the removal is attempted
            // and does nothing if the key is absent.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // Frees the 104-byte block only; the embedded Request's external text is not touched
            // here.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }

    /// <summary>
    /// Same ownership and mapping pattern, over a block of two floats, an int of flags and an
    /// embedded rectangle.
    /// </summary>
    public unsafe class ImGuiOldColumnData : IDisposable
    {
        /// <summary>
        /// 28 bytes: three 4-byte fields at offsets 0, 4 and 8, followed by the embedded ClipRect.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 28)]
        public struct __Internal
        {
            public float OffsetNorm;

            public float OffsetNormBeforeResize;

            public int Flags;

            /// <summary>
            /// Stored by value inside the block, so writing it through one wrapper changes only
            /// that block.
            /// </summary>
            public global::welnevia.brarolin.ImGui.ImRect.__Internal ClipRect;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiOldColumnData@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiOldColumnData>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiOldColumnData>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImGuiOldColumnData managed)
        {
            NativeToManagedMap[native] = new WeakReference<global::welnevia.brarolin.ImGui.ImGuiOldColumnData>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiOldColumnData managed)
        {
            managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
        }
        
        internal static global::welnevia.brarolin.ImGui.ImGuiOldColumnData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiOldColumnData((global::welnevia.brarolin.ImGui.ImGuiOldColumnData.__Internal*) native, skipVTables);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiOldColumnData __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            // A live owning wrapper for this address is returned as is, with its ownership flag,
            // so the caller must not dispose it while its creator still uses it.
            if (__TryGetNativeToManagedMapping(native, out var mgd))
                return mgd;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiOldColumnData __CreateInstance(global::welnevia.brarolin.ImGui.ImGuiOldColumnData.__Internal native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiOldColumnData(native, skipVTables);
        }

        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImGuiOldColumnData.__Internal native)
        {
            var ret = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiOldColumnData.__Internal));
            *(global::welnevia.brarolin.ImGui.ImGuiOldColumnData.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiOldColumnData(global::welnevia.brarolin.ImGui.ImGuiOldColumnData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiOldColumnData(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiOldColumnData()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiOldColumnData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Copies all 28 bytes; the layout holds no pointers, so the copy is fully independent of
        /// the source.
        /// </summary>
        public ImGuiOldColumnData(global::welnevia.brarolin.ImGui.ImGuiOldColumnData _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiOldColumnData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImGuiOldColumnData.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImGuiOldColumnData.__Internal*) _0.__Instance);
        }

        ~ImGuiOldColumnData()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }
        
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // The embedded rectangle is part of this block and is released with it.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }

    /// <summary>
    /// Wraps only the 16-byte vector header; the elements live in a separate array reached through
    /// Data.
    /// </summary>
    public unsafe class ImVectorImGuiOldColumnData : IDisposable
    {
        /// <summary>
        /// Size at 0, Capacity at 4 and the Data pointer at 8 add up to the declared 16 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public int Size;

            public int Capacity;

            /// <summary>
            /// Points outside this block; no constructor or Dispose in this class allocates or
            /// frees the memory it addresses.
            /// </summary>
            public global::System.IntPtr Data;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImVector_ImGuiOldColumnData@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumnData>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumnData>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumnData managed)
        {
            NativeToManagedMap[native] = new WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumnData>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumnData managed)
        {
            managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
        }
        
        internal static global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumnData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumnData((global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumnData.__Internal*) native, skipVTables);
        }

        /// <summary>
        /// Wrappers created here alias the native header, so reading Size or Data through them sees
        /// any later change native code makes to it.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumnData __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var mgd))
                return mgd;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumnData __CreateInstance(global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumnData.__Internal native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumnData(native, skipVTables);
        }

        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumnData.__Internal native)
        {
            var ret = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumnData.__Internal));
            *(global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumnData.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImVectorImGuiOldColumnData(global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumnData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImVectorImGuiOldColumnData(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImVectorImGuiOldColumnData()
        {
            // The new header holds arbitrary bytes, including Data, until Size, Capacity and Data
            // are written.
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumnData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Copies Size, Capacity and the Data pointer, so the copy and the source share one element
        /// array and an element changed through either is visible through both.
        /// </summary>
        public ImVectorImGuiOldColumnData(global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumnData _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumnData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumnData.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumnData.__Internal*) _0.__Instance);
        }

        ~ImVectorImGuiOldColumnData()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }
        
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // Releases the 16-byte header only; the array at Data stays allocated.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
