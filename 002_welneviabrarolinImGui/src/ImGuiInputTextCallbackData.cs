/*
 * Gives managed code a handle on a native block laid out as __Internal, whose address is kept in
 * __Instance. Wrappers built from a pointer borrow that memory. The parameterless, copy and
 * __Internal-value constructors allocate their own block with AllocHGlobal and own it. A static
 * map of weak references from address to wrapper lets __GetOrCreateInstance return an existing
 * wrapper instead of a new one. Dispose, or the finalizer when Dispose is skipped, unregisters the
 * wrapper and frees the block only if it is owned.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImGuiInputTextCallbackData : IDisposable
    {
        /// <summary>
        /// Field order and the explicit 64-byte Size fix every offset and the allocation size, so
        /// changing either moves where later fields are read.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 64)]
        public struct __Internal
        {
            public global::System.IntPtr Ctx;

            public int EventFlag;

            public int Flags;

            public global::System.IntPtr UserData;

            public uint EventChar;

            public global::welnevia.brarolin.ImGui.ImGuiKey EventKey;

            /// <summary>
            /// Stored as a raw pointer; this wrapper neither allocates nor frees the memory it
            /// addresses.
            /// </summary>
            public global::System.IntPtr Buf;

            public int BufTextLen;

            public int BufSize;

            public byte BufDirty;

            public int CursorPos;

            public int SelectionStart;

            public int SelectionEnd;

            /// <summary>
            /// Binds the cimgui export named in EntryPoint with cdecl, taking destination and
            /// source pointers and returning a pointer.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiInputTextCallbackData@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        /// <summary>
        /// Shared by all instances of this type. Weak references mean an entry can remain after its
        /// wrapper has been collected.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<global::welnevia.brarolin.ImGui.ImGuiInputTextCallbackData>>
            NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<global::welnevia.brarolin.ImGui.ImGuiInputTextCallbackData>>();

        /// <summary>
        /// True only for blocks this wrapper allocated; it decides whether Dispose calls
        /// FreeHGlobal.
        /// </summary>
        protected bool __ownsNativeInstance;

        public IntPtr __Instance { get; protected set; }

        internal static void __RecordNativeToManagedMapping(IntPtr native, ImGuiInputTextCallbackData @managed)
        {
            NativeToManagedMap[native] = new WeakReference<global::welnevia.brarolin.ImGui.ImGuiInputTextCallbackData>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImGuiInputTextCallbackData @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static ImGuiInputTextCallbackData __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiInputTextCallbackData((void*) native, skipVTables);
        }

        /// <summary>
        /// Returns null for a zero pointer and reuses a live registered wrapper. Otherwise it
        /// creates a non-owning wrapper, registering it only when saveInstance is true.
        /// </summary>
        internal static ImGuiInputTextCallbackData __GetOrCreateInstance(IntPtr native, bool saveInstance = false,
            bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static ImGuiInputTextCallbackData __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiInputTextCallbackData(native, skipVTables);
        }

        /// <summary>
        /// Copies the value into newly allocated unmanaged memory that the private constructor then
        /// marks as owned.
        /// </summary>
        private static void* __CopyValue(__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiInputTextCallbackData.__Internal));
            *(global::welnevia.brarolin.ImGui.ImGuiInputTextCallbackData.__Internal*) ret = native;
            return (void*) ret;
        }

        private ImGuiInputTextCallbackData(global::welnevia.brarolin.ImGui.ImGuiInputTextCallbackData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Borrows native without ownership or registration; a null pointer leaves __Instance at
        /// zero.
        /// </summary>
        public ImGuiInputTextCallbackData(void* native, bool skipVTables = false)
        {
            if ((IntPtr) native == IntPtr.Zero)
                return;
            __Instance = new IntPtr(native);
        }

        public ImGuiInputTextCallbackData()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiInputTextCallbackData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Byte-for-byte copy of the source block, so pointer fields such as Buf and UserData in
        /// both wrappers address the same memory.
        /// </summary>
        public ImGuiInputTextCallbackData(global::welnevia.brarolin.ImGui.ImGuiInputTextCallbackData _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiInputTextCallbackData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((__Internal*) __Instance) = *((__Internal*) _0.__Instance);
        }

        ~ImGuiInputTextCallbackData()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Zero __Instance means already released, so repeat calls return here.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // Keeps the entry when a different live wrapper is registered at the same address.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Clearing the address stops the finalizer or a second Dispose from freeing it again.
            __Instance = IntPtr.Zero;
        }
    }
}
