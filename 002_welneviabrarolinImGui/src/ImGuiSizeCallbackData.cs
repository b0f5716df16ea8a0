/*
 * Holds the address of a 32-byte native block laid out as __Internal, made of a user-data pointer
 * followed by three ImVec2 values. A wrapper either borrows the block, when built from a pointer
 * or via __GetOrCreateInstance, or owns it after allocating with AllocHGlobal in the
 * parameterless, copy or __Internal-value constructor. A static weak-reference map from address to
 * wrapper lets lookups reuse a registered wrapper. Dispose or the finalizer removes the wrapper's
 * map entry and frees only owned blocks.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImGuiSizeCallbackData : IDisposable
    {
        /// <summary>
        /// Explicit Size of 32 and sequential order set the allocation size and every field offset;
        /// changing them moves later fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        public struct __Internal
        {
            public global::System.IntPtr UserData;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal Pos;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal CurrentSize;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal DesiredSize;

            /// <summary>
            /// Binds the cimgui export named in EntryPoint with cdecl, taking destination and
            /// source pointers and returning a pointer.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiSizeCallbackData@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        /// <summary>
        /// One map for all instances. Its weak entries do not keep wrappers alive, so an entry may
        /// point to a collected object.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<global::welnevia.brarolin.ImGui.ImGuiSizeCallbackData>>
            NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<global::welnevia.brarolin.ImGui.ImGuiSizeCallbackData>>();

        /// <summary>
        /// Decides whether Dispose releases the block with FreeHGlobal; set only where this wrapper
        /// allocated it.
        /// </summary>
        protected bool __ownsNativeInstance;

        public IntPtr __Instance { get; protected set; }

        internal static void __RecordNativeToManagedMapping(IntPtr native, ImGuiSizeCallbackData @managed)
        {
            NativeToManagedMap[native] = new WeakReference<global::welnevia.brarolin.ImGui.ImGuiSizeCallbackData>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImGuiSizeCallbackData @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static ImGuiSizeCallbackData __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiSizeCallbackData((void*) native, skipVTables);
        }

        /// <summary>
        /// Zero gives null, a live registered wrapper is returned as is, and otherwise a borrowing
        /// wrapper is created and registered only when saveInstance is true.
        /// </summary>
        internal static ImGuiSizeCallbackData __GetOrCreateInstance(IntPtr native, bool saveInstance = false,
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

        internal static ImGuiSizeCallbackData __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiSizeCallbackData(native, skipVTables);
        }

        /// <summary>
        /// The new block belongs to the caller, which the private constructor records by setting
        /// __ownsNativeInstance.
        /// </summary>
        private static void* __CopyValue(__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiSizeCallbackData.__Internal));
            *(global::welnevia.brarolin.ImGui.ImGuiSizeCallbackData.__Internal*) ret = native;
            return (void*) ret;
        }

        private ImGuiSizeCallbackData(global::welnevia.brarolin.ImGui.ImGuiSizeCallbackData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// A borrowing wrapper; the block stays with whoever allocated it, and a null pointer
        /// leaves __Instance at zero.
        /// </summary>
        public ImGuiSizeCallbackData(void* native, bool skipVTables = false)
        {
            if ((IntPtr) native == IntPtr.Zero)
                return;
            __Instance = new IntPtr(native);
        }

        public ImGuiSizeCallbackData()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiSizeCallbackData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Copies the whole 32-byte block, so the UserData pointer is shared with the source rather
        /// than duplicated.
        /// </summary>
        public ImGuiSizeCallbackData(global::welnevia.brarolin.ImGui.ImGuiSizeCallbackData _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiSizeCallbackData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((__Internal*) __Instance) = *((__Internal*) _0.__Instance);
        }

        ~ImGuiSizeCallbackData()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns early once __Instance is zero, making repeated disposal a no-op.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // Leaves the entry alone when a different live wrapper is registered at this address.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Cleared so the finalizer, or another Dispose, cannot free the same block twice.
            __Instance = IntPtr.Zero;
        }
    }
}
