/*
 * Wraps six native cimgui data layouts as disposable managed classes that all follow the same
 * lifecycle pattern. Four classes lay out Size, Capacity and a Data pointer; the pool class embeds
 * one of those layouts together with a storage map and two counters; the chunk-stream class holds
 * a single char-vector layout. Each wrapper reads and writes a fixed-size block of unmanaged
 * memory at __Instance through its nested __Internal struct. A wrapper either views a native
 * pointer it did not allocate, or allocates its own block with AllocHGlobal and frees it on
 * Dispose or finalization. A static per-class map of weak references lets __GetOrCreateInstance
 * return an existing wrapper for an address, and Dispose removes an entry only when that entry is
 * missing, dead or belongs to the wrapper being disposed.
 */
using System;
using System.Runtime.InteropServices;

namespace welnevia.brarolin.ImGui
{
    public unsafe partial class ImVectorImGuiMultiSelectTempData : global::System.IDisposable
    {
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public partial struct __Internal
        {
            /// <summary>
            /// Sequential layout puts Size at offset 0, Capacity at offset 4 and Data at offset 8,
            /// so on a 64-bit process the three fields fill exactly the 16 bytes fixed by the
            /// StructLayout Size.
            /// </summary>
            public int Size;

            /// <summary>
            /// No code in this class reads or checks Capacity against Size, so both hold whatever
            /// the native side or a raw byte copy last wrote.
            /// </summary>
            public int Capacity;

            /// <summary>
            /// Data is held as a raw address, so copying this struct copies only the pointer value
            /// and never the memory it addresses.
            /// </summary>
            public global::System.IntPtr Data;

            /// <summary>
            /// Declares a Cdecl import from the cimgui native library under the given entry point;
            /// it takes two native pointers and returns one.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1401:P/Invokes should not be visible", Justification = "<Pending>")]
            [global::System.Runtime.InteropServices.DllImport("cimgui",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImVector_ImGuiMultiSelectTempData@@QEAA@AEBU0@@Z")]
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        /// <summary>
        /// Holds the address of the native block this wrapper views. IntPtr.Zero means there is no
        /// block, either because the void* constructor received null or because Dispose has already
        /// run. Only this class and its subclasses can reassign it.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Set to true only by the parameterless, copy and __Internal constructors, which allocate
        /// with AllocHGlobal. Wrappers over a foreign pointer leave it false, so Dispose does not
        /// free memory they did not allocate.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// Maps a native address to a managed wrapper, with one map per class. The weak references
        /// let a wrapper be collected even while its entry remains. ConcurrentDictionary allows
        /// concurrent reads and writes to the map itself.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectTempData>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectTempData>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectTempData @managed)
        {
            // The indexer overwrites any existing entry for the address, so the wrapper recorded
            // last wins. An earlier wrapper for the same address keeps working but is no longer
            // found by lookup.
            NativeToManagedMap[native] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectTempData>(@managed);
        }

        /// <summary>
        /// Returns true only when an entry exists and its wrapper has not been collected. A stale
        /// entry yields false with a null result, and the stale entry is left in the map.
        /// </summary>
        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectTempData @managed)
        {
            // Assigned first so the out parameter is definitely set on the path where the address
            // is not found.
            @managed = null;
            if (NativeToManagedMap.TryGetValue(native, out var wr))
                return wr.TryGetTarget(out @managed);
            return false;
        }

        /// <summary>
        /// Builds a non-owning wrapper over the pointer without reading or updating the map.
        /// Disposing that wrapper leaves the native block allocated.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectTempData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectTempData((native).ToPointer(), skipVTables);
        }

        /// <summary>
        /// Zero gives null, and a live mapped wrapper is returned unchanged; otherwise a fresh
        /// non-owning wrapper is built. Example: two calls with the same pointer p and saveInstance
        /// false yield two distinct wrappers. With saveInstance true on the first call, the second
        /// call returns that first wrapper.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectTempData __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            // Recording the wrapper makes later lookups for this address return the same object
            // until the wrapper is collected or disposed.
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, __result1);
            }
            return __result1;
        }
        /// <summary>
        /// The value overload copies the given struct into newly allocated unmanaged memory through
        /// the private constructor. The result owns its block and is already entered in the map.
        /// </summary>
        internal static ImVectorImGuiMultiSelectTempData __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new ImVectorImGuiMultiSelectTempData(native, skipVTables);
        }

        /// <summary>
        /// Allocates sizeof(__Internal) bytes (16 for this layout) with AllocHGlobal and writes the
        /// struct into them. The caller must mark ownership so the block is later released with
        /// FreeHGlobal. AllocHGlobal throws OutOfMemoryException when allocation fails.
        /// </summary>
        private static void* __CopyValue(ImVectorImGuiMultiSelectTempData.__Internal native)
        {
            var ret = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(ImVectorImGuiMultiSelectTempData.__Internal));
            *(ImVectorImGuiMultiSelectTempData.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Chains to the void* constructor first, so __Instance is set before ownership is claimed
        /// and the address is mapped. The indexer assignment has the same effect as
        /// __RecordNativeToManagedMapping.
        /// </summary>
        private ImVectorImGuiMultiSelectTempData(global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectTempData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectTempData>(this);
        }

        /// <summary>
        /// Wraps an existing pointer without copying it or taking ownership. A null pointer leaves
        /// __Instance at IntPtr.Zero, so a later Dispose returns at once.
        /// </summary>
        public ImVectorImGuiMultiSelectTempData(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImVectorImGuiMultiSelectTempData()
        {
            // AllocHGlobal does not zero memory, so Size, Capacity and Data hold arbitrary bytes
            // until something writes them.
            __Instance = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(ImVectorImGuiMultiSelectTempData.__Internal));
            __ownsNativeInstance = true;
            // Recorded so that __GetOrCreateInstance for this address returns this wrapper rather
            // than building another.
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Copies the 16 bytes of _0's block into a new owned block. Afterwards both blocks hold
        /// the same Data pointer value and separate copies of Size and Capacity. _0 must have a
        /// non-zero __Instance, because its block is dereferenced directly.
        /// </summary>
        public ImVectorImGuiMultiSelectTempData(global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectTempData _0)
        {
            __Instance = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(ImVectorImGuiMultiSelectTempData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectTempData.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectTempData.__Internal*) _0.__Instance);
        }

        /// <summary>
        /// Runs only if Dispose was never called. By this point the short weak reference to this
        /// wrapper no longer yields a target, so the lookup in Dispose fails and the entry for the
        /// address is removed.
        /// </summary>
        ~ImVectorImGuiMultiSelectTempData()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Suppressing finalization after the release keeps the finalizer from repeating the
            // teardown. A second explicit Dispose is already harmless, because __Instance is then
            // zero.
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The map entry is removed while __Instance still holds the address, then the block is
        /// freed, then __Instance is cleared. Example: owning wrapper A is recorded at p, and
        /// non-owning wrapper B is built over p by __CreateInstance. Disposing B finds A, so it
        /// leaves the entry and frees nothing. Disposing A then removes the entry and frees p.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // This guard turns repeated Dispose calls, and disposal of a wrapper built over null,
            // into no-ops.
            if (__Instance == IntPtr.Zero)
                return;
            // The entry is removed when it is missing, when its target is dead, or when it points
            // at this wrapper. An entry that points at another live wrapper is kept.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // Only ownership decides whether memory is freed; a non-owning wrapper leaves the
            // block to whoever allocated it.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Cleared last, so the early-return guard catches any later Dispose or finalizer call.
            __Instance = IntPtr.Zero;
        }
    }

    public unsafe partial class ImVectorImGuiMultiSelectState : global::System.IDisposable
    {
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public partial struct __Internal
        {
            /// <summary>
            /// This is the same 16-byte Size, Capacity and Data layout as the other vector
            /// wrappers. ImPoolImGuiMultiSelectState embeds this struct by value as its Buf field,
            /// so the pool's 40-byte layout depends on this one staying at 16 bytes.
            /// </summary>
            public int Size;

            public int Capacity;

            public global::System.IntPtr Data;

            /// <summary>
            /// A Cdecl import from cimgui of the same shape as in the other wrappers; only the
            /// entry point differs.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1401:P/Invokes should not be visible", Justification = "<Pending>")]
            [global::System.Runtime.InteropServices.DllImport("cimgui",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImVector_ImGuiMultiSelectState@@QEAA@AEBU0@@Z")]
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Each class keeps its own static map, so the same address can have one entry here and
        /// another in a different class's map without the two interfering.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectState>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectState>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectState @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectState>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectState @managed)
        {
            @managed = null;
            if (NativeToManagedMap.TryGetValue(native, out var wr))
                return wr.TryGetTarget(out @managed);
            return false;
        }

        internal static global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectState __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectState((native).ToPointer(), skipVTables);
        }

        /// <summary>
        /// A zero address returns null before the map is consulted, so no entry is ever created for
        /// IntPtr.Zero.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectState __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            // The wrapper built here has __ownsNativeInstance false; the native side stays
            // responsible for the block.
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, __result1);
            }
            return __result1;
        }
        internal static ImVectorImGuiMultiSelectState __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new ImVectorImGuiMultiSelectState(native, skipVTables);
        }

        private static void* __CopyValue(ImVectorImGuiMultiSelectState.__Internal native)
        {
            var ret = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(ImVectorImGuiMultiSelectState.__Internal));
            *(ImVectorImGuiMultiSelectState.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// The struct is passed by value and then copied into fresh memory, so later changes to the
        /// caller's struct do not reach the new block.
        /// </summary>
        private ImVectorImGuiMultiSelectState(global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectState.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectState>(this);
        }

        public ImVectorImGuiMultiSelectState(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImVectorImGuiMultiSelectState()
        {
            // The new block is 16 bytes and uninitialized, as with the other vector wrappers.
            __Instance = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(ImVectorImGuiMultiSelectState.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Only _0's 16-byte header is duplicated; the memory behind Data is not copied.
        /// </summary>
        public ImVectorImGuiMultiSelectState(global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectState _0)
        {
            __Instance = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(ImVectorImGuiMultiSelectState.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectState.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectState.__Internal*) _0.__Instance);
        }

        ~ImVectorImGuiMultiSelectState()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Same teardown order as the other wrappers: unmap, free if owned, then clear the pointer.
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

    public unsafe partial class ImPoolImGuiMultiSelectState : global::System.IDisposable
    {
        [StructLayout(LayoutKind.Sequential, Size = 40)]
        public partial struct __Internal
        {
            /// <summary>
            /// Buf is embedded by value, so its Size, Capacity and Data sit at the start of the
            /// pool block rather than behind a pointer.
            /// </summary>
            public global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectState.__Internal Buf;

            /// <summary>
            /// Map is the embedded ImGuiStorage layout, placed directly after Buf under sequential
            /// layout.
            /// </summary>
            public global::welnevia.brarolin.ImGui.ImGuiStorage.__Internal Map;

            /// <summary>
            /// FreeIdx and AliveCount are plain ints after the two embedded layouts. StructLayout
            /// fixes the whole block at 40 bytes.
            /// </summary>
            public int FreeIdx;

            public int AliveCount;

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1401:P/Invokes should not be visible", Justification = "<Pending>")]
            [global::System.Runtime.InteropServices.DllImport("cimgui",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImPool_ImGuiMultiSelectState@@QEAA@AEBU0@@Z")]
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImPoolImGuiMultiSelectState>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImPoolImGuiMultiSelectState>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImPoolImGuiMultiSelectState @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImPoolImGuiMultiSelectState>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImPoolImGuiMultiSelectState @managed)
        {
            @managed = null;
            if (NativeToManagedMap.TryGetValue(native, out var wr))
                return wr.TryGetTarget(out @managed);
            return false;
        }

        internal static global::welnevia.brarolin.ImGui.ImPoolImGuiMultiSelectState __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImPoolImGuiMultiSelectState((native).ToPointer(), skipVTables);
        }

        /// <summary>
        /// Follows the same lookup-then-create path as the vector wrappers, keyed by the pool's own
        /// address.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImPoolImGuiMultiSelectState __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, __result1);
            }
            return __result1;
        }
        internal static ImPoolImGuiMultiSelectState __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new ImPoolImGuiMultiSelectState(native, skipVTables);
        }

        /// <summary>
        /// Allocates 40 bytes and copies the whole struct, including the embedded Buf and Map. Any
        /// pointers inside those layouts are copied as values, so the copy refers to the same
        /// native memory.
        /// </summary>
        private static void* __CopyValue(ImPoolImGuiMultiSelectState.__Internal native)
        {
            var ret = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(ImPoolImGuiMultiSelectState.__Internal));
            *(ImPoolImGuiMultiSelectState.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImPoolImGuiMultiSelectState(global::welnevia.brarolin.ImGui.ImPoolImGuiMultiSelectState.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImPoolImGuiMultiSelectState>(this);
        }

        public ImPoolImGuiMultiSelectState(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        /// <summary>
        /// Allocates an uninitialized 40-byte block. Buf, Map and both counters hold arbitrary
        /// bytes until they are written.
        /// </summary>
        public ImPoolImGuiMultiSelectState()
        {
            __Instance = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(ImPoolImGuiMultiSelectState.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// The byte copy covers all 40 bytes of _0's block, so FreeIdx and AliveCount match the
        /// source at the moment of the copy.
        /// </summary>
        public ImPoolImGuiMultiSelectState(global::welnevia.brarolin.ImGui.ImPoolImGuiMultiSelectState _0)
        {
            __Instance = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(ImPoolImGuiMultiSelectState.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImPoolImGuiMultiSelectState.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImPoolImGuiMultiSelectState.__Internal*) _0.__Instance);
        }

        ~ImPoolImGuiMultiSelectState()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Freeing releases only the 40-byte block itself; memory reachable through the embedded
        /// Data pointer or the Map is not touched here.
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

    public unsafe partial class ImVectorImGuiID : global::System.IDisposable
    {
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public partial struct __Internal
        {
            /// <summary>
            /// Shares the Size, Capacity and Data header of the other vector wrappers, with a
            /// 16-byte fixed block.
            /// </summary>
            public int Size;

            public int Capacity;

            public global::System.IntPtr Data;

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1401:P/Invokes should not be visible", Justification = "<Pending>")]
            [global::System.Runtime.InteropServices.DllImport("cimgui",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImVector_ImGuiID@@QEAA@AEBU0@@Z")]
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Entries here are keyed only by address, so a second owning wrapper allocated at an
        /// address AllocHGlobal reused replaces the stale entry through the indexer.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiID>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiID>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImVectorImGuiID @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiID>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImVectorImGuiID @managed)
        {
            @managed = null;
            if (NativeToManagedMap.TryGetValue(native, out var wr))
                return wr.TryGetTarget(out @managed);
            return false;
        }

        internal static global::welnevia.brarolin.ImGui.ImVectorImGuiID __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImVectorImGuiID((native).ToPointer(), skipVTables);
        }

        /// <summary>
        /// Example: a call with p followed by Dispose on the returned owning wrapper removes p's
        /// entry, so the next call with p builds a new non-owning wrapper.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImVectorImGuiID __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, __result1);
            }
            return __result1;
        }
        internal static ImVectorImGuiID __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new ImVectorImGuiID(native, skipVTables);
        }

        private static void* __CopyValue(ImVectorImGuiID.__Internal native)
        {
            var ret = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(ImVectorImGuiID.__Internal));
            *(ImVectorImGuiID.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImVectorImGuiID(global::welnevia.brarolin.ImGui.ImVectorImGuiID.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiID>(this);
        }

        /// <summary>
        /// This constructor never allocates, so it cannot throw OutOfMemoryException, unlike the
        /// parameterless and copy constructors.
        /// </summary>
        public ImVectorImGuiID(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImVectorImGuiID()
        {
            __Instance = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(ImVectorImGuiID.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// The copy shares the source's Data pointer value, so both blocks then describe the same
        /// element memory.
        /// </summary>
        public ImVectorImGuiID(global::welnevia.brarolin.ImGui.ImVectorImGuiID _0)
        {
            __Instance = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(ImVectorImGuiID.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImVectorImGuiID.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImVectorImGuiID.__Internal*) _0.__Instance);
        }

        ~ImVectorImGuiID()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Called with disposing false from the finalizer and true from Dispose; the steps taken
        /// are the same either way.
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

    public unsafe partial class ImVectorImGuiSettingsHandler : global::System.IDisposable
    {
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public partial struct __Internal
        {
            /// <summary>
            /// The same fixed 16-byte Size, Capacity and Data header as the other vector layouts.
            /// </summary>
            public int Size;

            public int Capacity;

            public global::System.IntPtr Data;

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1401:P/Invokes should not be visible", Justification = "<Pending>")]
            [global::System.Runtime.InteropServices.DllImport("cimgui",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImVector_ImGuiSettingsHandler@@QEAA@AEBU0@@Z")]
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// The map holds weak references only, so keeping a wrapper alive requires a separate
        /// strong reference from the caller.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiSettingsHandler>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiSettingsHandler>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImVectorImGuiSettingsHandler @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiSettingsHandler>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImVectorImGuiSettingsHandler @managed)
        {
            @managed = null;
            if (NativeToManagedMap.TryGetValue(native, out var wr))
                return wr.TryGetTarget(out @managed);
            return false;
        }

        internal static global::welnevia.brarolin.ImGui.ImVectorImGuiSettingsHandler __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImVectorImGuiSettingsHandler((native).ToPointer(), skipVTables);
        }

        /// <summary>
        /// With saveInstance false, neither this call nor the wrapper it returns adds anything to
        /// the map.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImVectorImGuiSettingsHandler __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, __result1);
            }
            return __result1;
        }
        internal static ImVectorImGuiSettingsHandler __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new ImVectorImGuiSettingsHandler(native, skipVTables);
        }

        /// <summary>
        /// The 16-byte struct is written into the new block in a single assignment through the
        /// typed pointer.
        /// </summary>
        private static void* __CopyValue(ImVectorImGuiSettingsHandler.__Internal native)
        {
            var ret = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(ImVectorImGuiSettingsHandler.__Internal));
            *(ImVectorImGuiSettingsHandler.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImVectorImGuiSettingsHandler(global::welnevia.brarolin.ImGui.ImVectorImGuiSettingsHandler.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImVectorImGuiSettingsHandler>(this);
        }

        public ImVectorImGuiSettingsHandler(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImVectorImGuiSettingsHandler()
        {
            __Instance = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(ImVectorImGuiSettingsHandler.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Recording happens before the byte copy, so the wrapper is already findable while its
        /// block still holds uninitialized bytes.
        /// </summary>
        public ImVectorImGuiSettingsHandler(global::welnevia.brarolin.ImGui.ImVectorImGuiSettingsHandler _0)
        {
            __Instance = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(ImVectorImGuiSettingsHandler.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImVectorImGuiSettingsHandler.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImVectorImGuiSettingsHandler.__Internal*) _0.__Instance);
        }

        ~ImVectorImGuiSettingsHandler()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// A wrapper whose __Instance is zero, whether built over null or already disposed, skips
        /// all three steps.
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

    public unsafe partial class ImChunkStreamImGuiWindowSettings : global::System.IDisposable
    {
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public partial struct __Internal
        {
            /// <summary>
            /// Buf is the only field and is embedded by value, so the block is exactly this
            /// char-vector layout, fixed at 16 bytes by StructLayout.
            /// </summary>
            public global::welnevia.brarolin.ImGui.ImVector_char.__Internal Buf;

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1401:P/Invokes should not be visible", Justification = "<Pending>")]
            [global::System.Runtime.InteropServices.DllImport("cimgui",
                CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImChunkStream_ImGuiWindowSettings@@QEAA@AEBU0@@Z")]
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Like the other classes, this map is static and shared by every
        /// ImChunkStreamImGuiWindowSettings wrapper in the process.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImChunkStreamImGuiWindowSettings>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImChunkStreamImGuiWindowSettings>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImChunkStreamImGuiWindowSettings @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImChunkStreamImGuiWindowSettings>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImChunkStreamImGuiWindowSettings @managed)
        {
            @managed = null;
            if (NativeToManagedMap.TryGetValue(native, out var wr))
                return wr.TryGetTarget(out @managed);
            return false;
        }

        internal static global::welnevia.brarolin.ImGui.ImChunkStreamImGuiWindowSettings __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImChunkStreamImGuiWindowSettings((native).ToPointer(), skipVTables);
        }

        /// <summary>
        /// Returning the cached wrapper means two callers that pass the same recorded address share
        /// one object and one __ownsNativeInstance flag.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImChunkStreamImGuiWindowSettings __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, __result1);
            }
            return __result1;
        }
        internal static ImChunkStreamImGuiWindowSettings __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new ImChunkStreamImGuiWindowSettings(native, skipVTables);
        }

        /// <summary>
        /// Copies the embedded Buf header by value; the bytes it addresses stay where they were.
        /// </summary>
        private static void* __CopyValue(ImChunkStreamImGuiWindowSettings.__Internal native)
        {
            var ret = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(ImChunkStreamImGuiWindowSettings.__Internal));
            *(ImChunkStreamImGuiWindowSettings.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImChunkStreamImGuiWindowSettings(global::welnevia.brarolin.ImGui.ImChunkStreamImGuiWindowSettings.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImChunkStreamImGuiWindowSettings>(this);
        }

        public ImChunkStreamImGuiWindowSettings(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImChunkStreamImGuiWindowSettings()
        {
            __Instance = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(ImChunkStreamImGuiWindowSettings.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// The new block receives the 16 bytes of _0's block, so both blocks reference the same Buf
        /// storage afterwards.
        /// </summary>
        public ImChunkStreamImGuiWindowSettings(global::welnevia.brarolin.ImGui.ImChunkStreamImGuiWindowSettings _0)
        {
            __Instance = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(ImChunkStreamImGuiWindowSettings.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImChunkStreamImGuiWindowSettings.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImChunkStreamImGuiWindowSettings.__Internal*) _0.__Instance);
        }

        ~ImChunkStreamImGuiWindowSettings()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// For an owning wrapper, freeing here releases the 16-byte header block allocated in a
        /// constructor or in __CopyValue.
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
