/*
 * Wraps a 16-byte native key-state record in a disposable managed object and keeps a static map
 * from native addresses to live wrappers. A wrapper either owns a block it allocated with
 * AllocHGlobal, which Dispose or the finalizer frees, or only views memory owned elsewhere.
 * __GetOrCreateInstance checks the map before building a wrapper, so a recorded address keeps
 * yielding the same object while that object lives.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
namespace welnevia.brarolin.ImGui
{
    /// <summary>Storage for ImGuiIO and IsKeyDown(), IsKeyPressed() etc functions.</summary>
    public unsafe class ImGuiKeyData : IDisposable
    {
        /// <summary>
        /// Values are weak references, so an entry never keeps its wrapper alive. Once the wrapper
        /// is collected, its entry reads as a miss until it is removed or overwritten.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImGuiKeyData>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImGuiKeyData>>();

        /// <summary>
        /// True only for wrappers that allocated __Instance themselves, and Dispose frees the block
        /// only in that case.
        /// </summary>
        protected bool __ownsNativeInstance;

        public IntPtr __Instance { get; protected set; }

        internal static void __RecordNativeToManagedMapping(IntPtr native, ImGuiKeyData managed)
        {
            // Indexer assignment replaces any earlier entry for the same address, so the most
            // recently recorded wrapper wins.
            NativeToManagedMap[native] = new WeakReference<ImGuiKeyData>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImGuiKeyData managed)
        {
            managed = null;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
        }

        internal static ImGuiKeyData __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            return new ImGuiKeyData(native.ToPointer(), skipVTables);
        }

        internal static ImGuiKeyData __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            // Without saveInstance, the new wrapper neither owns the memory nor is recorded, so
            // the next lookup of the same address builds another wrapper.
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static ImGuiKeyData __CreateInstance(ImGuiKeyData.__Internal native, bool skipVTables = false)
        {
            return new ImGuiKeyData(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiKeyData.__Internal native)
        {
            // The struct arrives by value, so its bytes are written into a fresh unmanaged block.
            // The calling constructor then marks that block as owned.
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiKeyData.__Internal));
            *(ImGuiKeyData.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiKeyData(ImGuiKeyData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiKeyData(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ImGuiKeyData()
        {
            // AllocHGlobal does not zero the block, so the fields hold arbitrary bytes until they
            // are written.
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiKeyData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiKeyData(ImGuiKeyData _0)
        {
            // _0 must be non-null and not yet disposed, because its __Instance is read directly.
            // All 16 bytes are then copied into the new owned block.
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiKeyData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *(ImGuiKeyData.__Internal*) __Instance = *(ImGuiKeyData.__Internal*) _0.__Instance;
        }

        ~ImGuiKeyData()
        {
            Dispose(false, __ownsNativeInstance);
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
            // The entry is removed when it is missing, dead or points at this wrapper. A different
            // live wrapper recorded for the same address keeps its entry.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }

        /// <summary>
        /// Sequential layout puts Down at offset 0, then three bytes of padding, then the floats at
        /// offsets 4, 8 and 12, for 16 bytes in total.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public byte Down;

            public float DownDuration;

            public float DownDurationPrev;

            public float AnalogValue;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiKeyData@@QEAA@AEBU0@@Z")]
            public static extern IntPtr cctor(IntPtr __instance, IntPtr _0);
        }
    }
}
