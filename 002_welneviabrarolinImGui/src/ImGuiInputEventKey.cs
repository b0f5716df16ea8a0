/*
 * Exposes a 12-byte native key-event record through a disposable managed wrapper that keeps a
 * pointer and an ownership flag. Memory the wrapper allocates itself with Marshal.AllocHGlobal is
 * owned and freed on disposal, whether it starts empty, is copied from another wrapper or is
 * copied from an __Internal value. Memory reached through a raw pointer is only borrowed. A static
 * weak-reference map lets __GetOrCreateInstance return an existing wrapper for an address.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImGuiInputEventKey : IDisposable
    {
        /// <summary>
        /// Size pins the record to 12 bytes, the span ImGuiInputEvent reserves between offsets 12
        /// and 24 for its overlapping payload views. The Key view there therefore covers this whole
        /// layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 12)]
        public struct __Internal
        {
            public ImGuiKey Key;

            public byte Down;

            public float AnalogValue;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiInputEventKey@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiInputEventKey>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiInputEventKey>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiInputEventKey @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiInputEventKey>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiInputEventKey @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static ImGuiInputEventKey __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiInputEventKey((ImGuiInputEventKey.__Internal*) native, skipVTables);
        }

        internal static ImGuiInputEventKey __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;

            if(__TryGetNativeToManagedMapping(native, out var mappedValue))
            {
                return mappedValue;
            }

            var result = __CreateInstance(native, skipVTables);
            if(saveInstance)
            {
                __RecordNativeToManagedMapping(native, result);
            }

            return result;
        }

        /// <summary>
        /// Unlike the IntPtr overload, this one always produces an owning, registered wrapper
        /// around a fresh copy of the value.
        /// </summary>
        internal static ImGuiInputEventKey __CreateInstance(ImGuiInputEventKey.__Internal native, bool skipVTables = false)
        {
            return new ImGuiInputEventKey(native, skipVTables);
        }

        /// <summary>
        /// The struct is passed by value, so the caller's copy and the new unmanaged block are
        /// separate. The returned pointer is the only handle to the block until a constructor
        /// stores it.
        /// </summary>
        private static void* __CopyValue(ImGuiInputEventKey.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiInputEventKey.__Internal));
            *((ImGuiInputEventKey.__Internal*) ret) = native;
            return ret.ToPointer();
        }

        private ImGuiInputEventKey(ImGuiInputEventKey.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiInputEventKey(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiInputEventKey()
        {
            // AllocHGlobal does not clear memory, so the fields hold leftover bytes until they are
            // written.
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiInputEventKey.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiInputEventKey(ImGuiInputEventKey _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiInputEventKey.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiInputEventKey.__Internal*) __Instance) = *((ImGuiInputEventKey.__Internal*) _0.__Instance);
        }

        ~ImGuiInputEventKey()
        {
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            // SuppressFinalize comes after the cleanup, so finalization is cancelled only once
            // that cleanup has returned.
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // The map entry is removed before the block is freed, so __GetOrCreateInstance stops
            // handing out this wrapper for the address before the memory is released.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Zero marks the wrapper as released, and the check at the top of this method turns
            // any later call into a no-op.
            __Instance = IntPtr.Zero;
        }
    }
}
