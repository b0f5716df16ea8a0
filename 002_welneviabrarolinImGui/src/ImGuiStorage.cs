/*
 * Holds a native storage record of 16 bytes whose Data field uses the layout of
 * ImVectorImGuiStoragePair, behind the IntPtr __Instance. Wrappers built from a struct value or by
 * default construction own an AllocHGlobal block and register it in a static weak table keyed by
 * address. Wrappers built from a raw pointer do neither. Disposing removes the registration and,
 * for owners, frees the block.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class ImGuiStorage : IDisposable
    {
        /// <summary>
        /// Allocations and copies here use sizeof of this struct, which Size sets to at least 16.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public global::welnevia.brarolin.ImGui.ImVectorImGuiStoragePair.__Internal Data;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImGuiStorage>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImGuiStorage>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiStorage @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiStorage>(@managed);
        }

        /// <summary>
        /// Returns false both when the address was never recorded and when its wrapper has been
        /// collected, and the out value is then null.
        /// </summary>
        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiStorage @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static ImGuiStorage __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiStorage(native.ToPointer(), skipVTables);
        }

        internal static ImGuiStorage __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        /// <summary>
        /// Because the struct is taken by value, the new wrapper owns a separate copy made by
        /// __CopyValue and is recorded under the address of that copy, not the caller's.
        /// </summary>
        internal static ImGuiStorage __CreateInstance(ImGuiStorage.__Internal native, bool skipVTables = false)
        {
            return new ImGuiStorage(native, skipVTables);
        }

        /// <summary>
        /// Allocates sizeof bytes and writes the whole struct into them, and the caller takes
        /// ownership of the returned pointer.
        /// </summary>
        private static void* __CopyValue(ImGuiStorage.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiStorage.__Internal));
            *(ImGuiStorage.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiStorage(ImGuiStorage.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiStorage(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiStorage()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiStorage.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Reads the source through _0.__Instance, so _0 must still hold a live address; exactly
        /// sizeof bytes are copied into the new owned block.
        /// </summary>
        public ImGuiStorage(ImGuiStorage _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiStorage.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiStorage.__Internal*) __Instance) = *((ImGuiStorage.__Internal*) _0.__Instance);
        }

        ~ImGuiStorage()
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
            // The ReferenceEquals test keeps an entry that belongs to another wrapper. One case is
            // a wrapper made by the raw-pointer constructor, which was never listed, when a second
            // wrapper at the same address was saved through __GetOrCreateInstance.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
