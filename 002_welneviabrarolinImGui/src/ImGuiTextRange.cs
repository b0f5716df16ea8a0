/*
 * Represents a native text range, a pair of pointer fields b and e, as a disposable managed
 * wrapper over an unmanaged block it either borrows or allocates itself. Owned blocks come from
 * AllocHGlobal and are recorded by address in a per-type weak-reference map that lookups by
 * address consult first. When disposed or finalized, the wrapper unregisters the address, frees
 * the block if it owns it, and zeroes its handle.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class ImGuiTextRange : IDisposable
    {
        /// <summary>
        /// With 8-byte pointers b is at offset 0 and e at 8, giving the declared 16 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public global::System.IntPtr b;

            public global::System.IntPtr e;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Static and thread-safe, shared by every wrapper of this type.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImGuiTextRange>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImGuiTextRange>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiTextRange @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiTextRange>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiTextRange @managed)
        {
            @managed = default;
            // The out parameter is preset because TryGetTarget is skipped when the address is not
            // listed.
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static ImGuiTextRange __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiTextRange(native.ToPointer(), skipVTables);
        }

        internal static ImGuiTextRange __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            // Reuses a recorded live wrapper, owned or not.
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static ImGuiTextRange __CreateInstance(ImGuiTextRange.__Internal native, bool skipVTables = false)
        {
            // The struct is copied into new owned memory, not referenced.
            return new ImGuiTextRange(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiTextRange.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiTextRange.__Internal));
            *(ImGuiTextRange.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiTextRange(ImGuiTextRange.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            // The address being recorded is that of the copied block set by the chained
            // constructor.
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiTextRange(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiTextRange()
        {
            // Sixteen uninitialised bytes; both pointer fields hold arbitrary values until set.
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiTextRange.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiTextRange(ImGuiTextRange _0)
        {
            // The copy duplicates the b and e values, so both wrappers hold the same addresses.
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiTextRange.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiTextRange.__Internal*) __Instance) = *((ImGuiTextRange.__Internal*) _0.__Instance);
        }

        ~ImGuiTextRange()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Skipping finalization avoids a second pass through the disposal path.
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // Leaves the record alone when it belongs to another live wrapper of the same address.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // Blocks obtained through the pointer constructor belong elsewhere and are not freed.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
