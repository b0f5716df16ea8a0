/*
 * Wraps a 56-byte native __Internal block in a disposable managed object; its named fields are
 * PopupId and a Window pointer. Blocks created here through AllocHGlobal are owned, registered by
 * address in a static weak-reference map, and freed on disposal. Pointers passed in are only
 * wrapped. __GetOrCreateInstance returns a live mapped wrapper when one exists and otherwise
 * builds a non-owning one.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class ImGuiPopupData : IDisposable
    {
        [StructLayout(LayoutKind.Sequential, Size = 56)]
        public struct __Internal
        {
            public uint PopupId;

            /// <summary>
            /// In a 64-bit process this pointer sits at offset 8, after PopupId and 4 bytes of
            /// padding; copies duplicate the address only.
            /// </summary>
            public global::System.IntPtr Window;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Weak values let wrappers be collected while still mapped; such entries are treated as
        /// missing.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImGuiPopupData>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImGuiPopupData>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiPopupData @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiPopupData>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiPopupData @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static ImGuiPopupData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiPopupData(native.ToPointer(), skipVTables);
        }

        internal static ImGuiPopupData __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            // Zero maps to null.
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            // Not owned, so its Dispose leaves the native memory alone.
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static ImGuiPopupData __CreateInstance(ImGuiPopupData.__Internal native, bool skipVTables = false)
        {
            return new ImGuiPopupData(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiPopupData.__Internal native)
        {
            // Reserves all 56 bytes; the private constructor then takes ownership.
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiPopupData.__Internal));
            *(ImGuiPopupData.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiPopupData(ImGuiPopupData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiPopupData(void* native, bool skipVTables = false)
        {
            // Null means no block, so Dispose will return immediately.
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiPopupData()
        {
            // The bytes are not cleared, so PopupId and Window hold unspecified values until
            // written.
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiPopupData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiPopupData(ImGuiPopupData _0)
        {
            // A separate owned 56-byte block receives _0's bytes; _0 must be non-null and not yet
            // disposed.
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiPopupData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiPopupData.__Internal*) __Instance) = *((ImGuiPopupData.__Internal*) _0.__Instance);
        }

        ~ImGuiPopupData()
        {
            // Runs only if Dispose never did, and frees an owned block.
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
            // Drops the entry if it is absent, dead or this wrapper, but not if another live
            // wrapper holds the address.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Later Dispose calls then stop at the zero check.
            __Instance = IntPtr.Zero;
        }
    }
}
