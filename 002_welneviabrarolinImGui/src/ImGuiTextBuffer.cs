/*
 * Manages a native text-buffer header through a disposable managed object that either borrows an
 * existing block by address or allocates and owns a new 16-byte one. Owned blocks are registered
 * by address in a static weak-reference map so lookups return the wrapper that is still alive.
 * Both Dispose and the finalizer unregister the address, free the block if owned and zero the
 * handle.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class ImGuiTextBuffer : IDisposable
    {
        /// <summary>
        /// Buf is the only field and sits at offset 0; Size pins the struct at 16 bytes for sizeof.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public global::welnevia.brarolin.ImGui.ImVector_char.__Internal Buf;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImGuiTextBuffer>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImGuiTextBuffer>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiTextBuffer @managed)
        {
            // Re-recording an address replaces the old weak reference.
            NativeToManagedMap[native] = new WeakReference<ImGuiTextBuffer>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiTextBuffer @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static ImGuiTextBuffer __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            // The new wrapper neither owns nor records the address; passing IntPtr.Zero gives one
            // with a zero handle.
            return new ImGuiTextBuffer(native.ToPointer(), skipVTables);
        }

        internal static ImGuiTextBuffer __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            // Checked before creating anything, so a recorded live wrapper is shared by all
            // callers for that address.
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static ImGuiTextBuffer __CreateInstance(ImGuiTextBuffer.__Internal native, bool skipVTables = false)
        {
            return new ImGuiTextBuffer(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiTextBuffer.__Internal native)
        {
            // The calling constructor marks this block as owned, so Dispose frees it with
            // FreeHGlobal.
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiTextBuffer.__Internal));
            *(ImGuiTextBuffer.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiTextBuffer(ImGuiTextBuffer.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            // Recording after the chained constructor ensures the key is the freshly copied
            // block's address.
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiTextBuffer(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiTextBuffer()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiTextBuffer.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiTextBuffer(ImGuiTextBuffer _0)
        {
            // A fresh 16-byte block is allocated so the copy never shares storage with the source.
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiTextBuffer.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiTextBuffer.__Internal*) __Instance) = *((ImGuiTextBuffer.__Internal*) _0.__Instance);
        }

        ~ImGuiTextBuffer()
        {
            // Reached only when Dispose was never called, because Dispose suppresses finalization.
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
            // An unlisted borrowed wrapper must not evict another live wrapper's record for the
            // same address, hence the reference check.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // Memory reached through the borrowing constructor is never freed here.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
