/*
 * Wraps a 64-byte native __Internal block, starting with the pointer Data, in a disposable object.
 * The object either owns memory it allocated or merely references a caller's pointer. Owning
 * constructors register themselves in a static map from address to weak reference, which
 * __GetOrCreateInstance checks before creating a fresh non-owning wrapper. Dispose unregisters,
 * frees owned memory and clears the address, and the finalizer does the same when Dispose is
 * skipped.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class ImGuiPayload : IDisposable
    {
        [StructLayout(LayoutKind.Sequential, Size = 64)]
        public struct __Internal
        {
            /// <summary>
            /// FreeHGlobal releases only the 64-byte block, never memory that Data points to.
            /// </summary>
            public global::System.IntPtr Data;
        }

        /// <summary>
        /// Zero after a null pointer or after Dispose.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImGuiPayload>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImGuiPayload>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiPayload @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiPayload>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiPayload @managed)
        {
            @managed = default;
            // A weak entry whose wrapper was collected counts as a miss, and managed is then null.
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static ImGuiPayload __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiPayload(native.ToPointer(), skipVTables);
        }

        internal static ImGuiPayload __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            // Returns the recorded wrapper, owning or not, as long as it is still alive.
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static ImGuiPayload __CreateInstance(ImGuiPayload.__Internal native, bool skipVTables = false)
        {
            return new ImGuiPayload(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiPayload.__Internal native)
        {
            // Allocates sizeof(__Internal), 64 bytes, and writes the value there; the caller must
            // take ownership.
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiPayload.__Internal));
            *(ImGuiPayload.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiPayload(ImGuiPayload.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Adopts the address without owning or registering it.
        /// </summary>
        public ImGuiPayload(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiPayload()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiPayload.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiPayload(ImGuiPayload _0)
        {
            // Gets its own 64 bytes, then copies _0's block, so Data in both wrappers refers to
            // the same target.
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiPayload.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiPayload.__Internal*) __Instance) = *((ImGuiPayload.__Internal*) _0.__Instance);
        }

        ~ImGuiPayload()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Stops the finalizer from making a second cleanup pass.
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // A non-owning wrapper for an address registered to another live wrapper leaves that
            // entry in place.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // Adopted memory stays with its allocator.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
