/*
 * Wraps fixed-size native memory blocks in managed classes, one class per struct, whose nested
 * __Internal layouts fix each block's size and field offsets. Each wrapper either allocates and
 * owns its block with Marshal.AllocHGlobal, or adopts a pointer it does not own; only owning
 * wrappers free the block, on Dispose or finalization. Each class keeps a static map from native
 * address to a weak reference, so __GetOrCreateInstance can return the live wrapper already tied
 * to an address instead of making another. Dispose drops a map entry only when it is missing, dead
 * or points to the wrapper being disposed, then clears __Instance so later calls return early.
 * ImGuiDataTypeInfo also owns UTF-8 copies of strings assigned through its properties and frees
 * them before its block.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using global::System.Collections.Concurrent;
    
    /// <summary>
    /// Managed handle over a 32-byte native block laid out as __Internal; __Instance is the block's
    /// address and __ownsNativeInstance says whether this object must free it.
    /// </summary>
    public unsafe class ImDrawDataBuilder : IDisposable
    {
        /// <summary>
        /// Zero after Dispose, or when the wrapper was built from a null pointer; members that
        /// dereference it assume it is non-zero.
        /// </summary>
        public IntPtr __Instance { get; protected set; }
        
        /// <summary>
        /// True only for instances that allocated their block (the parameterless, copying and
        /// __Internal constructors); false for adopted pointers, so Dispose leaves those blocks
        /// alone.
        /// </summary>
        protected bool __ownsNativeInstance;
        
        /// <summary>
        /// Keyed by native address; values are weak, so the map never keeps a wrapper alive, and a
        /// collected wrapper leaves behind an entry whose TryGetTarget fails.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImDrawDataBuilder>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImDrawDataBuilder>>();
        
        /// <summary>
        /// Overwrites any earlier entry for the same address, so the most recently recorded wrapper
        /// is the one later lookups return.
        /// </summary>
        internal static void __RecordNativeToManagedMapping(IntPtr native, global::welnevia.brarolin.ImGui.ImDrawDataBuilder @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImDrawDataBuilder>(@managed);
        }
        
        /// <summary>
        /// Returns false both when the address is absent and when its wrapper has been collected;
        /// in either case managed comes back null.
        /// </summary>
        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out global::welnevia.brarolin.ImGui.ImDrawDataBuilder @managed)
        {
            @managed = default;
            global::System.WeakReference<global::welnevia.brarolin.ImGui.ImDrawDataBuilder> weakManaged;
            // Short-circuit evaluation means TryGetTarget runs only on an entry that was found.
            return NativeToManagedMap.TryGetValue(native, out weakManaged) && weakManaged.TryGetTarget(out @managed);
        }
        
        /// <summary>
        /// Layers is 2 × 8 = 16 bytes, so LayerData1 begins at offset 16; Size pins the struct at
        /// 32, matching every AllocHGlobal(32) in this class.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        public struct __Internal
        {
            public fixed long Layers[2];
            
            public global::welnevia.brarolin.ImGui.ImVectorImDrawListPtr.__Internal LayerData1;
            
            /// <summary>
            /// Declares the native copy-constructor entry point in the cimgui library; the
            /// constructors of this class copy the bytes directly rather than calling it.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImDrawDataBuilder@@QEAA@AEBU0@@Z")]
            public static extern IntPtr cctor(IntPtr __instance, IntPtr _0);
        }
        
        /// <summary>
        /// Copy constructor: allocates a fresh owned block, records it in the map, then copies all
        /// 32 bytes from _0's block by value. _0 must be non-null and not yet disposed, because its
        /// __Instance is dereferenced.
        /// </summary>
        public ImDrawDataBuilder(global::welnevia.brarolin.ImGui.ImDrawDataBuilder _0)
        {
            __Instance = Marshal.AllocHGlobal(32);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            ((global::welnevia.brarolin.ImGui.ImDrawDataBuilder.__Internal*) __Instance)[0] = *((global::welnevia.brarolin.ImGui.ImDrawDataBuilder.__Internal*) _0.__Instance);
        }
        
        /// <summary>
        /// Adopts native without copying it, without taking ownership and without recording it in
        /// the map; a null pointer yields a wrapper whose __Instance stays zero.
        /// </summary>
        public ImDrawDataBuilder(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }
        
        /// <summary>
        /// AllocHGlobal does not zero memory, so the 32 bytes hold whatever was there until they
        /// are written.
        /// </summary>
        public ImDrawDataBuilder()
        {
            __Instance = Marshal.AllocHGlobal(32);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        /// <summary>
        /// Always builds a new non-owning wrapper over native, without consulting or updating the
        /// map; IntPtr.Zero gives a wrapper with a zero __Instance.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImDrawDataBuilder __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImDrawDataBuilder((native.ToPointer()), skipVTables);
        }
        
        /// <summary>
        /// Lookup order: a zero address gives null, a live mapped wrapper is returned as is,
        /// otherwise a new non-owning wrapper is made. Example: two calls with the same unmapped
        /// address and saveInstance false give two distinct objects; with saveInstance true the
        /// second call returns the first one.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImDrawDataBuilder __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
            {
                return null;
            }
            if (__TryGetNativeToManagedMapping(native, out global::welnevia.brarolin.ImGui.ImDrawDataBuilder __result0))
            {
                return __result0;
            }
            // A wrapper made here never frees native, whatever saveInstance is, since it comes
            // from the adopting constructor.
            var __result1 = __CreateInstance(native, skipVTables);
            // Recording lets later lookups of native reuse this wrapper; the entry is weak, so
            // reuse lasts only while something still holds the wrapper.
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, __result1);
            }
            return __result1;
        }
        
        /// <summary>
        /// Takes the struct by value; the private constructor copies it into a new owned block, so
        /// later edits to the argument do not reach the wrapper.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImDrawDataBuilder __CreateInstance(global::welnevia.brarolin.ImGui.ImDrawDataBuilder.__Internal native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImDrawDataBuilder(native, skipVTables);
        }
        
        /// <summary>
        /// The returned 32-byte block belongs to the caller and must be released with
        /// Marshal.FreeHGlobal, which Dispose does once __ownsNativeInstance is set.
        /// </summary>
        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImDrawDataBuilder.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(32);
            *(global::welnevia.brarolin.ImGui.ImDrawDataBuilder.__Internal*) ret = native;
            return ret.ToPointer();
        }
        
        /// <summary>
        /// Chained order: __CopyValue allocates and fills the block, the void* constructor stores
        /// it as __Instance, and only then are ownership set and the mapping recorded.
        /// </summary>
        private ImDrawDataBuilder(global::welnevia.brarolin.ImGui.ImDrawDataBuilder.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        /// <summary>
        /// Runs only if Dispose() was never called, because Dispose() suppresses finalization; it
        /// frees an owned block through the same path.
        /// </summary>
        ~ImDrawDataBuilder()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }
        
        public void Dispose()
        {
            // The zero check at the top of the two-argument Dispose makes a repeated Dispose call
            // do nothing.
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Steps: return if already cleared, drop the map entry when it is missing, dead or this
        /// object's own, free the block if owned, then zero __Instance. Example: wrapper A owns
        /// block P and is mapped; wrapper B adopted P unmapped. B.Dispose finds A in the map, keeps
        /// A's entry and frees nothing.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // The reference check stops a non-owning wrapper from removing another wrapper's entry
            // for the same address; a dead or absent entry is removed here as well.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Cleared last so the earlier steps can still use the address, and so any later call
            // stops at the first check.
            __Instance = IntPtr.Zero;
        }
    }

    /// <summary>
    /// Handle over a 12-byte native block with the same ownership, map and disposal rules as
    /// ImDrawDataBuilder.
    /// </summary>
    public unsafe class ImGuiDataVarInfo : IDisposable
    {
        public IntPtr __Instance { get; protected set; }
        
        protected bool __ownsNativeInstance;
        
        /// <summary>
        /// This map is separate from those of the other classes, so one address can carry at most
        /// one entry per wrapper type.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiDataVarInfo>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiDataVarInfo>>();
        
        internal static void __RecordNativeToManagedMapping(IntPtr native, global::welnevia.brarolin.ImGui.ImGuiDataVarInfo @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiDataVarInfo>(@managed);
        }
        
        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiDataVarInfo @managed)
        {
            @managed = default;
            global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiDataVarInfo> weakManaged;
            return NativeToManagedMap.TryGetValue(native, out weakManaged) && weakManaged.TryGetTarget(out @managed);
        }
        
        /// <summary>
        /// Three 4-byte fields in sequence: Type at offset 0, Count at 4 and Offset at 8, for 12
        /// bytes in total.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 12)]
        public struct __Internal
        {
            public int Type;

            public uint Count;

            public uint Offset;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiDataVarInfo@@QEAA@AEBU0@@Z")]
            public static extern IntPtr cctor(IntPtr __instance, IntPtr _0);
        }
        
        /// <summary>
        /// Copies all 12 bytes of _0's block into a newly owned one; afterwards the two wrappers
        /// change independently. _0 must still hold a live block.
        /// </summary>
        public ImGuiDataVarInfo(global::welnevia.brarolin.ImGui.ImGuiDataVarInfo _0)
        {
            __Instance = Marshal.AllocHGlobal(12);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            ((global::welnevia.brarolin.ImGui.ImGuiDataVarInfo.__Internal*) __Instance)[0] = *((global::welnevia.brarolin.ImGui.ImGuiDataVarInfo.__Internal*) _0.__Instance);
        }
        
        /// <summary>
        /// Non-owning adoption; because nothing is recorded, __GetOrCreateInstance will not find
        /// this wrapper by its address.
        /// </summary>
        public ImGuiDataVarInfo(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }
        
        /// <summary>
        /// The owned 12-byte block starts uninitialised and is recorded under its own address.
        /// </summary>
        public ImGuiDataVarInfo()
        {
            __Instance = Marshal.AllocHGlobal(12);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        internal static global::welnevia.brarolin.ImGui.ImGuiDataVarInfo __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiDataVarInfo((native.ToPointer()), skipVTables);
        }
        
        /// <summary>
        /// A zero address returns null here, whereas __CreateInstance(IntPtr.Zero) returns a
        /// wrapper with a zero __Instance.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiDataVarInfo __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
            {
                return null;
            }
            if (__TryGetNativeToManagedMapping(native, out global::welnevia.brarolin.ImGui.ImGuiDataVarInfo __result0))
            {
                return __result0;
            }
            var __result1 = __CreateInstance(native, skipVTables);
            // With saveInstance false the new wrapper is unmapped, so the next lookup of the same
            // address builds yet another wrapper.
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, __result1);
            }
            return __result1;
        }
        
        internal static global::welnevia.brarolin.ImGui.ImGuiDataVarInfo __CreateInstance(global::welnevia.brarolin.ImGui.ImGuiDataVarInfo.__Internal native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiDataVarInfo(native, skipVTables);
        }
        
        /// <summary>
        /// Allocates 12 bytes and writes the struct into them; the pointer is then owned by the
        /// wrapper the private constructor builds.
        /// </summary>
        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImGuiDataVarInfo.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(12);
            *(global::welnevia.brarolin.ImGui.ImGuiDataVarInfo.__Internal*) ret = native;
            return ret.ToPointer();
        }
        
        /// <summary>
        /// Ownership and mapping are set here, after the chained constructor, which itself records
        /// nothing.
        /// </summary>
        private ImGuiDataVarInfo(global::welnevia.brarolin.ImGui.ImGuiDataVarInfo.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        ~ImGuiDataVarInfo()
        {
            // Passes the ownership flag through; only the zero check, the map and the ownership
            // flag decide what gets freed.
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }
        
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// FreeHGlobal matches how owned blocks are allocated, since each one comes from
        /// AllocHGlobal; an adopted block is left to whoever allocated it.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // When the entry's wrapper has been collected, TryGetTarget fails and the stale entry
            // is removed too.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }

    /// <summary>
    /// Handle over an 8-byte raw block, Data, following the shared ownership and map rules.
    /// </summary>
    public unsafe class ImGuiDataTypeStorage : IDisposable
    {
        public IntPtr __Instance { get; protected set; }
        
        protected bool __ownsNativeInstance;
        
        /// <summary>
        /// Shares no entries with the other classes' maps, even for the same address.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiDataTypeStorage>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiDataTypeStorage>>();
        
        internal static void __RecordNativeToManagedMapping(IntPtr native, global::welnevia.brarolin.ImGui.ImGuiDataTypeStorage @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiDataTypeStorage>(@managed);
        }
        
        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiDataTypeStorage @managed)
        {
            @managed = default;
            global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiDataTypeStorage> weakManaged;
            return NativeToManagedMap.TryGetValue(native, out weakManaged) && weakManaged.TryGetTarget(out @managed);
        }
        
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        public struct __Internal
        {
            /// <summary>
            /// Eight raw bytes; no typed fields are declared over them in this struct.
            /// </summary>
            public fixed byte Data[8];
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiDataTypeStorage@@QEAA@AEBU0@@Z")]
            public static extern IntPtr cctor(IntPtr __instance, IntPtr _0);
        }
        
        /// <summary>
        /// Copies the 8 bytes from _0 into a fresh owned block; _0 must be non-null and not yet
        /// disposed.
        /// </summary>
        public ImGuiDataTypeStorage(global::welnevia.brarolin.ImGui.ImGuiDataTypeStorage _0)
        {
            __Instance = Marshal.AllocHGlobal(8);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            ((global::welnevia.brarolin.ImGui.ImGuiDataTypeStorage.__Internal*) __Instance)[0] = *((global::welnevia.brarolin.ImGui.ImGuiDataTypeStorage.__Internal*) _0.__Instance);
        }
        
        /// <summary>
        /// Adopts memory without ownership; Dispose will only drop its own mapping, if there is one,
        /// and clear the pointer.
        /// </summary>
        public ImGuiDataTypeStorage(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance zero, so a later Dispose returns at its first
            // check.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }
        
        public ImGuiDataTypeStorage()
        {
            // Allocates 8 uninitialised bytes and records this wrapper as their owner in the map.
            __Instance = Marshal.AllocHGlobal(8);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        internal static global::welnevia.brarolin.ImGui.ImGuiDataTypeStorage __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiDataTypeStorage((native.ToPointer()), skipVTables);
        }
        
        /// <summary>
        /// Returns the existing wrapper only while its weak entry is alive; otherwise it builds a
        /// non-owning one, recorded only when saveInstance is true.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiDataTypeStorage __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
            {
                return null;
            }
            if (__TryGetNativeToManagedMapping(native, out global::welnevia.brarolin.ImGui.ImGuiDataTypeStorage __result0))
            {
                return __result0;
            }
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, __result1);
            }
            return __result1;
        }
        
        internal static global::welnevia.brarolin.ImGui.ImGuiDataTypeStorage __CreateInstance(global::welnevia.brarolin.ImGui.ImGuiDataTypeStorage.__Internal native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiDataTypeStorage(native, skipVTables);
        }
        
        /// <summary>
        /// Returns a fresh 8-byte block holding the copied value, to be freed by the owning
        /// wrapper's Dispose.
        /// </summary>
        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImGuiDataTypeStorage.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(8);
            *(global::welnevia.brarolin.ImGui.ImGuiDataTypeStorage.__Internal*) ret = native;
            return ret.ToPointer();
        }
        
        /// <summary>
        /// The block from __CopyValue becomes owned and mapped only after the adopting constructor
        /// has stored it.
        /// </summary>
        private ImGuiDataTypeStorage(global::welnevia.brarolin.ImGui.ImGuiDataTypeStorage.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        ~ImGuiDataTypeStorage()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }
        
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Suppressing finalization after an explicit Dispose keeps the finalizer from running
            // the same path a second time.
            GC.SuppressFinalize(this);
        }
        
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // Keeps a different live wrapper's entry for this address and removes only this
            // wrapper's own entry or a dead or missing one.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // An adopted block is not freed here; only the map entry and the pointer are dropped.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }

    public unsafe partial class ImGuiDataTypeInfo : IDisposable
    {
        public IntPtr __Instance { get; protected set; }
        
        protected bool __ownsNativeInstance;
        
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo>>();
        
        internal static void __RecordNativeToManagedMapping(IntPtr native, global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo>(@managed);
        }
        
        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo @managed)
        {
            @managed = default;
            global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo> weakManaged;
            return NativeToManagedMap.TryGetValue(native, out weakManaged) && weakManaged.TryGetTarget(out @managed);
        }

        /// <summary>
        /// With 8-byte nint the four fields take 4 × 8 = 32 bytes at offsets 0, 8, 16 and 24; Name,
        /// PrintFmt and ScanFmt hold addresses of null-terminated UTF-8 strings read by the
        /// properties below.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        public struct __Internal
        {
            public nint Size;
            
            public nint Name;
            
            public nint PrintFmt;
            
            public nint ScanFmt;
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiDataTypeInfo@@QEAA@AEBU0@@Z")]
            public static extern IntPtr cctor(IntPtr __instance, IntPtr _0);
        }
        
        /// <summary>
        /// True only after the Name setter has stored a CoTaskMem string allocated by this wrapper;
        /// pointers copied in or written natively leave it false, so they are never freed here.
        /// </summary>
        bool __Name_OwnsNativeMemory = false;
        
        /// <summary>
        /// Same rule as for Name, applied to the PrintFmt pointer.
        /// </summary>
        bool __PrintFmt_OwnsNativeMemory = false;
        
        /// <summary>
        /// Same rule as for Name, applied to the ScanFmt pointer.
        /// </summary>
        bool __ScanFmt_OwnsNativeMemory = false;

        /// <summary>
        /// Copies the 32 bytes, which then share _0's string pointers, and for each string _0
        /// allocated itself assigns a fresh copy through the setter. The new flags start false, so
        /// the setter replaces the shared pointer without freeing _0's string, and each wrapper
        /// frees only its own copies.
        /// </summary>
        public ImGuiDataTypeInfo(global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo _0)
        {
            __Instance = Marshal.AllocHGlobal(32);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            ((global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo.__Internal*) __Instance)[0] = *((global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo.__Internal*) _0.__Instance);
            // Example: if _0 set Name itself, this object gets its own CoTaskMem copy, so
            // disposing both never frees one string twice; strings _0 only points to remain
            // shared.
            if (_0.__Name_OwnsNativeMemory)
                Name = _0.Name;
            if (_0.__PrintFmt_OwnsNativeMemory)
                PrintFmt = _0.PrintFmt;
            if (_0.__ScanFmt_OwnsNativeMemory)
                ScanFmt = _0.ScanFmt;
        }
        
        /// <summary>
        /// Adopts native without ownership; all three string flags stay false, so Dispose frees
        /// none of the strings the block points to.
        /// </summary>
        public ImGuiDataTypeInfo(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }
        
        /// <summary>
        /// The pointer fields start uninitialised, as AllocHGlobal does not zero memory; they hold
        /// real addresses only once written.
        /// </summary>
        public ImGuiDataTypeInfo()
        {
            __Instance = Marshal.AllocHGlobal(32);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        internal static global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo((native.ToPointer()), skipVTables);
        }
        
        internal static global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
            {
                return null;
            }
            if (__TryGetNativeToManagedMapping(native, out global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo __result0))
            {
                return __result0;
            }
            // A wrapper built here has all string flags false, so it reads the native strings but
            // never frees them.
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, __result1);
            }
            return __result1;
        }
        
        internal static global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo __CreateInstance(global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo.__Internal native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo(native, skipVTables);
        }
        
        /// <summary>
        /// Copies the struct, string pointers included, into a new 32-byte block; the strings
        /// themselves are not duplicated.
        /// </summary>
        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(32);
            *(global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo.__Internal*) ret = native;
            return ret.ToPointer();
        }
        
        private ImGuiDataTypeInfo(global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        ~ImGuiDataTypeInfo()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }
        
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The getter decodes a null-terminated UTF-8 string at the stored address; a zero address
        /// gives null.
        /// </summary>
        public string Name
        {
            get => Marshal.PtrToStringUTF8(((global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo.__Internal*) __Instance)->Name);
            set
            {
                // Frees the previous string only if this wrapper allocated it; a pointer copied
                // from another block or written natively is left alone.
                if (__Name_OwnsNativeMemory)
                    Marshal.FreeCoTaskMem(((global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo.__Internal*) __Instance)->Name);
                ((global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo.__Internal*) __Instance)->Name = Marshal.StringToCoTaskMemUTF8(value);
                // Set even for a null value, which stores a zero pointer; FreeCoTaskMem does
                // nothing with zero, so a later free of that pointer has no effect.
                __Name_OwnsNativeMemory = true;
            }
        }

        /// <summary>
        /// Reads and writes the PrintFmt pointer in the same way Name does, each access going
        /// through the live block at __Instance.
        /// </summary>
        public string PrintFmt
        {
            get => Marshal.PtrToStringUTF8(((global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo.__Internal*) __Instance)->PrintFmt);
            set
            {
                // The previous string is freed before the pointer is overwritten, since afterwards
                // its address would be lost.
                if (__PrintFmt_OwnsNativeMemory)
                    Marshal.FreeCoTaskMem(((global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo.__Internal*) __Instance)->PrintFmt);
                ((global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo.__Internal*) __Instance)->PrintFmt = Marshal.StringToCoTaskMemUTF8(value);
                __PrintFmt_OwnsNativeMemory = true;
            }
        }

        /// <summary>
        /// Like Name and PrintFmt, with its own ownership flag, so the three strings are freed
        /// independently.
        /// </summary>
        public string ScanFmt
        {
            get => Marshal.PtrToStringUTF8(((global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo.__Internal*) __Instance)->ScanFmt);
            set
            {
                // Only a string this wrapper allocated is released before the new UTF-8 copy is
                // stored.
                if (__ScanFmt_OwnsNativeMemory)
                    Marshal.FreeCoTaskMem(((global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo.__Internal*) __Instance)->ScanFmt);
                ((global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo.__Internal*) __Instance)->ScanFmt = Marshal.StringToCoTaskMemUTF8(value);
                __ScanFmt_OwnsNativeMemory = true;
            }
        }

        /// <summary>
        /// Strings are freed before the block because their addresses are read from inside it;
        /// freeing the block first would leave those addresses unreadable.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // Each flag is checked on its own, so a wrapper that set only PrintFmt frees just that
            // string.
            if (__Name_OwnsNativeMemory)
                Marshal.FreeCoTaskMem(((global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo.__Internal*) __Instance)->Name);
            if (__PrintFmt_OwnsNativeMemory)
                Marshal.FreeCoTaskMem(((global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo.__Internal*) __Instance)->PrintFmt);
            if (__ScanFmt_OwnsNativeMemory)
                Marshal.FreeCoTaskMem(((global::welnevia.brarolin.ImGui.ImGuiDataTypeInfo.__Internal*) __Instance)->ScanFmt);
            // The block is freed after the strings and only when this wrapper allocated it.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }

    /// <summary>
    /// Handle over a 20-byte native block, Col followed by BackupValue, with the shared ownership
    /// and map rules.
    /// </summary>
    public unsafe class ImGuiColorMod : IDisposable
    {
        public IntPtr __Instance { get; protected set; }
        
        protected bool __ownsNativeInstance;
        
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiColorMod>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiColorMod>>();
        
        internal static void __RecordNativeToManagedMapping(IntPtr native, global::welnevia.brarolin.ImGui.ImGuiColorMod @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiColorMod>(@managed);
        }
        
        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiColorMod @managed)
        {
            @managed = default;
            global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiColorMod> weakManaged;
            return NativeToManagedMap.TryGetValue(native, out weakManaged) && weakManaged.TryGetTarget(out @managed);
        }
        
        /// <summary>
        /// Col occupies offsets 0 to 3, leaving 16 of the 20 bytes for BackupValue starting at
        /// offset 4.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 20)]
        public struct __Internal
        {
            public int Col;

            public global::welnevia.brarolin.ImGui.ImVec4.__Internal BackupValue;
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiColorMod@@QEAA@AEBU0@@Z")]
            public static extern IntPtr cctor(IntPtr __instance, IntPtr _0);
        }
        
        /// <summary>
        /// A byte copy of all 20 bytes, so Col and BackupValue are duplicated together into the new
        /// owned block.
        /// </summary>
        public ImGuiColorMod(global::welnevia.brarolin.ImGui.ImGuiColorMod _0)
        {
            __Instance = Marshal.AllocHGlobal(20);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            ((global::welnevia.brarolin.ImGui.ImGuiColorMod.__Internal*) __Instance)[0] = *((global::welnevia.brarolin.ImGui.ImGuiColorMod.__Internal*) _0.__Instance);
        }
        
        /// <summary>
        /// Adopted blocks are neither mapped nor freed by this wrapper.
        /// </summary>
        public ImGuiColorMod(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }
        
        /// <summary>
        /// Allocates 20 uninitialised bytes and records this wrapper under that address.
        /// </summary>
        public ImGuiColorMod()
        {
            __Instance = Marshal.AllocHGlobal(20);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        internal static global::welnevia.brarolin.ImGui.ImGuiColorMod __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiColorMod((native.ToPointer()), skipVTables);
        }
        
        /// <summary>
        /// Only a wrapper whose weak entry is still alive is reused; otherwise a non-owning one is
        /// created.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiColorMod __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
            {
                return null;
            }
            if (__TryGetNativeToManagedMapping(native, out global::welnevia.brarolin.ImGui.ImGuiColorMod __result0))
            {
                return __result0;
            }
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, __result1);
            }
            return __result1;
        }
        
        internal static global::welnevia.brarolin.ImGui.ImGuiColorMod __CreateInstance(global::welnevia.brarolin.ImGui.ImGuiColorMod.__Internal native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiColorMod(native, skipVTables);
        }
        
        /// <summary>
        /// The 20-byte block returned here is freed by Dispose of the wrapper that takes ownership
        /// of it.
        /// </summary>
        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImGuiColorMod.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(20);
            *(global::welnevia.brarolin.ImGui.ImGuiColorMod.__Internal*) ret = native;
            return ret.ToPointer();
        }
        
        /// <summary>
        /// Ownership and the mapping are set only after __CopyValue and the adopting constructor
        /// have run.
        /// </summary>
        private ImGuiColorMod(global::welnevia.brarolin.ImGui.ImGuiColorMod.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        ~ImGuiColorMod()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }
        
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Clears the map entry first, while __Instance still holds the address used as the key,
        /// then frees an owned block.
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

    /// <summary>
    /// Handle over a 12-byte native block holding VarIdx and an overlapping backup pair, with the
    /// shared ownership and map rules.
    /// </summary>
    public unsafe class ImGuiStyleMod : IDisposable
    {
        public IntPtr __Instance { get; protected set; }
        
        protected bool __ownsNativeInstance;
        
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiStyleMod>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiStyleMod>>();
        
        internal static void __RecordNativeToManagedMapping(IntPtr native, global::welnevia.brarolin.ImGui.ImGuiStyleMod @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiStyleMod>(@managed);
        }
        
        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiStyleMod @managed)
        {
            @managed = default;
            global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiStyleMod> weakManaged;
            return NativeToManagedMap.TryGetValue(native, out weakManaged) && weakManaged.TryGetTarget(out @managed);
        }
        
        /// <summary>
        /// Explicit layout: VarIdx sits at 0, and BackupInt and BackupFloat both start at 4 and
        /// cover the same 8 bytes, so the struct ends at 4 + 8 = 12.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 12)]
        public struct __Internal
        {
            [FieldOffset(0)]
            public int VarIdx;
            
            /// <summary>
            /// BackupInt and BackupFloat share storage, so writing one changes the bits the other
            /// reads; values are reinterpreted, not converted.
            /// </summary>
            [FieldOffset(4)]
            public fixed int BackupInt[2];
            
            [FieldOffset(4)]
            public fixed float BackupFloat[2];

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiStyleMod@@QEAA@AEBU0@@Z")]
            public static extern IntPtr cctor(IntPtr __instance, IntPtr _0);
        }
        
        /// <summary>
        /// The byte copy carries the overlapping backup bytes unchanged, whichever of the two views
        /// last wrote them.
        /// </summary>
        public ImGuiStyleMod(global::welnevia.brarolin.ImGui.ImGuiStyleMod _0)
        {
            __Instance = Marshal.AllocHGlobal(12);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            ((global::welnevia.brarolin.ImGui.ImGuiStyleMod.__Internal*) __Instance)[0] = *((global::welnevia.brarolin.ImGui.ImGuiStyleMod.__Internal*) _0.__Instance);
        }
        
        /// <summary>
        /// The adopted pointer is kept as is; a null pointer leaves __Instance zero.
        /// </summary>
        public ImGuiStyleMod(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }
        
        public ImGuiStyleMod()
        {
            // Allocates 12 uninitialised bytes, so VarIdx and the backup bytes hold arbitrary
            // values until written.
            __Instance = Marshal.AllocHGlobal(12);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        internal static global::welnevia.brarolin.ImGui.ImGuiStyleMod __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiStyleMod((native.ToPointer()), skipVTables);
        }
        
        /// <summary>
        /// A zero address returns null; a mapped live wrapper wins over creating a new one.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiStyleMod __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
            {
                return null;
            }
            if (__TryGetNativeToManagedMapping(native, out global::welnevia.brarolin.ImGui.ImGuiStyleMod __result0))
            {
                return __result0;
            }
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, __result1);
            }
            return __result1;
        }
        
        internal static global::welnevia.brarolin.ImGui.ImGuiStyleMod __CreateInstance(global::welnevia.brarolin.ImGui.ImGuiStyleMod.__Internal native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiStyleMod(native, skipVTables);
        }
        
        /// <summary>
        /// Writes the 12-byte struct, both overlapping views included, into a fresh block owned by
        /// the caller.
        /// </summary>
        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImGuiStyleMod.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(12);
            *(global::welnevia.brarolin.ImGui.ImGuiStyleMod.__Internal*) ret = native;
            return ret.ToPointer();
        }
        
        /// <summary>
        /// After chaining, this wrapper owns the copied block and is recorded under its address.
        /// </summary>
        private ImGuiStyleMod(global::welnevia.brarolin.ImGui.ImGuiStyleMod.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        ~ImGuiStyleMod()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }
        
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Clearing __Instance at the end makes any later Dispose or finalizer call return at the
        /// first check.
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
