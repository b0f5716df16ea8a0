/*
 * Wraps a 28-byte native input-event record, laid out by __Internal, in a disposable managed
 * object that holds only a pointer to it. Some constructors allocate the block with
 * Marshal.AllocHGlobal and own it: the parameterless one, the copy constructor and the value-based
 * one. Wrapping a raw pointer only borrows the memory. Owning wrappers record themselves in a
 * static weak-reference map keyed by address, which __GetOrCreateInstance checks before building a
 * new wrapper. Dispose or the finalizer drops the map entry, frees the block only when owned, and
 * zeroes the pointer.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImGuiInputEvent : IDisposable
    {
        /// <summary>
        /// The three header fields sit at offsets 0, 4 and 8. Every payload view below starts at
        /// offset 12, so the views overlap and writing one changes the bytes the others read. Size
        /// fixes the whole record at 28 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 28)]
        public struct __Internal
        {
            [FieldOffset(0)]
            public ImGuiInputEventType Type;

            [FieldOffset(4)]
            public ImGuiInputSource Source;

            [FieldOffset(8)]
            public uint EventId;

            [FieldOffset(12)]
            public ImGuiInputEventMousePos.__Internal MousePos;

            [FieldOffset(12)]
            public ImGuiInputEventMouseWheel.__Internal MouseWheel;

            [FieldOffset(12)]
            public ImGuiInputEventMouseButton.__Internal MouseButton;

            [FieldOffset(12)]
            public ImGuiInputEventMouseViewport.__Internal MouseViewport;

            /// <summary>
            /// The Key payload is declared as 12 bytes, so it fills offsets 12 to 23 exactly and
            /// ends where AddedByTestEngine begins at 24.
            /// </summary>
            [FieldOffset(12)]
            public ImGuiInputEventKey.__Internal Key;

            [FieldOffset(12)]
            public ImGuiInputEventText.__Internal Text;

            [FieldOffset(12)]
            public ImGuiInputEventAppFocused.__Internal AppFocused;

            [FieldOffset(24)]
            public byte AddedByTestEngine;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiInputEvent@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Only constructors that allocate the block set this flag. Dispose frees memory only when
        /// it is set, so pointer-based wrappers never release memory they did not allocate.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// Static, so one map serves every wrapper of this type. The weak references let a listed
        /// wrapper still be collected, after which lookups for its address fail until the entry is
        /// replaced or removed.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiInputEvent>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiInputEvent>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiInputEvent @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiInputEvent>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiInputEvent @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static ImGuiInputEvent __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiInputEvent((ImGuiInputEvent.__Internal*) native, skipVTables);
        }

        /// <summary>
        /// A Zero pointer yields null, and a live mapped wrapper is returned as is. Otherwise a new
        /// non-owning wrapper is built and recorded only when saveInstance is true, so two calls
        /// without it give two distinct objects for one address.
        /// </summary>
        internal static ImGuiInputEvent __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static ImGuiInputEvent __CreateInstance(ImGuiInputEvent.__Internal native, bool skipVTables = false)
        {
            return new ImGuiInputEvent(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiInputEvent.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiInputEvent.__Internal));
            *((ImGuiInputEvent.__Internal*) ret) = native;
            return ret.ToPointer();
        }

        private ImGuiInputEvent(ImGuiInputEvent.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// A null pointer leaves __Instance at Zero and the wrapper unowned and unregistered, so a
        /// later Dispose returns at once.
        /// </summary>
        public ImGuiInputEvent(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiInputEvent()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiInputEvent.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiInputEvent(ImGuiInputEvent _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiInputEvent.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiInputEvent.__Internal*) __Instance) = *((ImGuiInputEvent.__Internal*) _0.__Instance);
        }

        ~ImGuiInputEvent()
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
            // The entry is removed when the lookup fails or names this wrapper. If another live
            // wrapper has since been recorded for the same address, its entry is kept.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Resetting to Zero makes any repeated Dispose call return at the first check.
            __Instance = IntPtr.Zero;
        }
    }
}
