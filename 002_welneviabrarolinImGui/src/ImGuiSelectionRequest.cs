/*
 * Carries a 24-byte ImGuiSelectionRequest record in unmanaged memory for managed code.
 * Constructors that take no pointer allocate a block, own it and add themselves to a per-type
 * weak-reference table keyed by address. The pointer constructor only borrows the address and
 * stays out of the table. __GetOrCreateInstance resolves an address to a listed live wrapper when
 * it can, and otherwise builds a borrowed one. Dispose, or the finalizer, unlists and frees as
 * ownership requires.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImGuiSelectionRequest : IDisposable
    {
        /// <summary>
        /// The two longs need 16 of the 24 bytes. Type, Selected and RangeDirection, with any
        /// padding, share the remaining 8.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 24)]
        public struct __Internal
        {
            public global::welnevia.brarolin.ImGui.ImGuiSelectionRequestType Type;

            public byte Selected;

            /// <summary>
            /// Signed byte, so it holds values from -128 to 127.
            /// </summary>
            public sbyte RangeDirection;

            public long RangeFirstItem;

            public long RangeLastItem;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiSelectionRequest@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Shared across all ImGuiSelectionRequest wrappers. An entry does not keep its wrapper
        /// from being collected.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiSelectionRequest>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiSelectionRequest>>();
        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiSelectionRequest @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiSelectionRequest>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiSelectionRequest @managed)
        {
            @managed = default;
            // A collected target counts as a miss, as if the address were never listed.
            return NativeToManagedMap.TryGetValue(native, out WeakReference<ImGuiSelectionRequest> value) && value.TryGetTarget(out @managed);
        }

        internal static ImGuiSelectionRequest __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiSelectionRequest((void*) native, skipVTables);
        }

        /// <summary>
        /// Zero gives null, and a live listed wrapper is returned as is. Any other address gets a
        /// fresh borrowed wrapper, which is stored only when saveInstance is true.
        /// </summary>
        internal static ImGuiSelectionRequest __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
            {
                return null;
            }
            if (__TryGetNativeToManagedMapping(native, out var managed))
            {
                return managed;
            }
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, result);
            }
            return result;
        }

        internal static ImGuiSelectionRequest __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new ImGuiSelectionRequest(native, skipVTables);
        }

        private static void* __CopyValue(__Internal native)
        {
            // Exactly sizeof(__Internal) bytes are reserved, and the assignment below fills them
            // all.
            var ret = Marshal.AllocHGlobal(sizeof(__Internal));
            *(__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Ownership is set after the chained constructor stores the address. Listing happens only
        /// here, for a block this wrapper allocated through __CopyValue.
        /// </summary>
        private ImGuiSelectionRequest(__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Borrowed memory: Dispose clears the address but frees nothing. A null argument leaves
        /// the address at zero.
        /// </summary>
        public ImGuiSelectionRequest(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        /// <summary>
        /// The new block is uninitialized, so Type and the range fields hold arbitrary values until
        /// they are set.
        /// </summary>
        public ImGuiSelectionRequest()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Reads all 24 bytes from the source's block into a new one. The source must not have been
        /// disposed, since its __Instance would then be zero.
        /// </summary>
        public ImGuiSelectionRequest(global::welnevia.brarolin.ImGui.ImGuiSelectionRequest _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((__Internal*) __Instance) = *((__Internal*) _0.__Instance);
        }

        ~ImGuiSelectionRequest()
        {
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            // Passes the current ownership flag and then suppresses finalization, so the cleanup
            // runs once.
            Dispose(disposing: true, __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // Example: an owner lists P and a borrowed wrapper for P is disposed. The borrowed
            // wrapper sees the owner listed and keeps the entry.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Resetting to zero makes Dispose repeatable with no effect.
            __Instance = IntPtr.Zero;
        }
    }
}
