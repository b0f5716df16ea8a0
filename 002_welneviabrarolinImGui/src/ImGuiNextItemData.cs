/*
 * Wraps a 56-byte native __Internal block in a disposable object; its named fields are HasFlags,
 * ItemFlags, FocusScopeId and SelectionUserData. The memory either comes from AllocHGlobal in this
 * class, which owns and later frees it, or from a caller's pointer that is only referenced. A
 * static concurrent map from address to a weak wrapper reference lets repeated lookups reuse a
 * wrapper.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class ImGuiNextItemData : IDisposable
    {
        /// <summary>
        /// Size makes sizeof report 56, so allocations and copies also cover the bytes past the
        /// four named fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 56)]
        public struct __Internal
        {
            public int HasFlags;

            public int ItemFlags;

            public uint FocusScopeId;

            public long SelectionUserData;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// ConcurrentDictionary lets several threads register and look up wrappers at once; weak
        /// values mean a collected wrapper's entry reads as absent.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImGuiNextItemData>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImGuiNextItemData>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiNextItemData @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiNextItemData>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiNextItemData @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static ImGuiNextItemData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiNextItemData(native.ToPointer(), skipVTables);
        }

        internal static ImGuiNextItemData __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            // Built without ownership, so disposing it never frees the native block.
            var __result1 = __CreateInstance(native, skipVTables);
            // Only recorded on request; otherwise a later lookup for this address misses again and
            // creates another wrapper.
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static ImGuiNextItemData __CreateInstance(ImGuiNextItemData.__Internal native, bool skipVTables = false)
        {
            // Unlike the pointer overload, this copies the value into new owned memory.
            return new ImGuiNextItemData(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiNextItemData.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiNextItemData.__Internal));
            *(ImGuiNextItemData.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiNextItemData(ImGuiNextItemData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiNextItemData(void* native, bool skipVTables = false)
        {
            // Null leaves the wrapper detached, with __Instance at zero.
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiNextItemData()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiNextItemData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiNextItemData(ImGuiNextItemData _0)
        {
            // Copies all 56 bytes from _0, including SelectionUserData; _0 must be non-null with a
            // live block.
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiNextItemData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiNextItemData.__Internal*) __Instance) = *((ImGuiNextItemData.__Internal*) _0.__Instance);
        }

        ~ImGuiNextItemData()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            // Passes the owned flag, then suppresses finalization so cleanup runs once.
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // Removes the entry only if it is dead, absent, or this wrapper's own.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Zeroing the address turns later Dispose calls into no-ops.
            __Instance = IntPtr.Zero;
        }
    }
}
