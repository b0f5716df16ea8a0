/*
 * Gives managed access to a 12-byte native record of an int index and two float widths. An
 * instance either owns its block, which its constructors allocate with AllocHGlobal and enter into
 * a static table from address to wrapper, or only points at memory held elsewhere.
 * __GetOrCreateInstance turns a raw address back into a wrapper through that table. Dispose
 * removes the registration first and then releases the block if it is owned.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class ImGuiShrinkWidthItem : IDisposable
    {
        /// <summary>
        /// Three 4-byte fields at offsets 0, 4 and 8 fill exactly the 12 bytes that Size states, so
        /// sizeof and every allocation here are 12.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 12)]
        public struct __Internal
        {
            public int Index;

            public float Width;

            public float InitialWidth;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImGuiShrinkWidthItem>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImGuiShrinkWidthItem>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiShrinkWidthItem @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiShrinkWidthItem>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiShrinkWidthItem @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static ImGuiShrinkWidthItem __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiShrinkWidthItem(native.ToPointer(), skipVTables);
        }

        internal static ImGuiShrinkWidthItem __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static ImGuiShrinkWidthItem __CreateInstance(ImGuiShrinkWidthItem.__Internal native, bool skipVTables = false)
        {
            return new ImGuiShrinkWidthItem(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiShrinkWidthItem.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiShrinkWidthItem.__Internal));
            *(ImGuiShrinkWidthItem.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiShrinkWidthItem(ImGuiShrinkWidthItem.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Wraps an existing block without owning or recording it, so Dispose leaves that memory
        /// alone; a null pointer leaves __Instance at Zero, and Dispose then does nothing.
        /// </summary>
        public ImGuiShrinkWidthItem(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        /// <summary>
        /// AllocHGlobal does not zero memory and nothing is written here, so Index, Width and
        /// InitialWidth start with whatever bytes the block already held.
        /// </summary>
        public ImGuiShrinkWidthItem()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiShrinkWidthItem.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Copies all 12 bytes from the block of _0 into a new owned block, so later writes to
        /// either record do not reach the other; a null _0 throws NullReferenceException when its
        /// __Instance is read.
        /// </summary>
        public ImGuiShrinkWidthItem(ImGuiShrinkWidthItem _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiShrinkWidthItem.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiShrinkWidthItem.__Internal*) __Instance) = *((ImGuiShrinkWidthItem.__Internal*) _0.__Instance);
        }

        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization. By
        /// then the short weak reference has lost its target, so the table entry falls into the
        /// removal branch for missing or dead entries.
        /// </summary>
        ~ImGuiShrinkWidthItem()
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
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // FreeHGlobal is called only for owned blocks; a borrowed address is left to whoever
            // holds it.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
