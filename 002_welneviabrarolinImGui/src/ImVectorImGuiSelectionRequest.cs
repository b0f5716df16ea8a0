/*
 * Wraps the 16-byte header of an ImVector of ImGuiSelectionRequest records: a count, a capacity
 * and an element pointer. The header lives in unmanaged memory that the wrapper either allocated
 * and owns or borrows from a caller. Owning wrappers record themselves in a static weak-reference
 * table keyed by address, which __GetOrCreateInstance checks before creating a wrapper. Dispose
 * unlists and frees only the header, never the array that Data points at.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImVectorImGuiSelectionRequest : IDisposable
    {
        /// <summary>
        /// On a 64-bit process Size and Capacity take 4 bytes each and Data takes 8: 4 + 4 + 8 =
        /// 16.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public int Size;

            public int Capacity;

            /// <summary>
            /// Address of the element array. Copying or disposing this wrapper copies or frees only
            /// the header, not the array.
            /// </summary>
            public global::System.IntPtr Data;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImVector_ImGuiSelectionRequest@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// One table for all vector wrappers of this type. Weak references let listed wrappers
        /// still be collected.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImVectorImGuiSelectionRequest>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImVectorImGuiSelectionRequest>>();
        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImVectorImGuiSelectionRequest @managed)
        {
            // Assigns through the indexer, so a later record for the same address replaces the
            // earlier one.
            NativeToManagedMap[native] = new WeakReference<ImVectorImGuiSelectionRequest>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImVectorImGuiSelectionRequest @managed)
        {
            @managed = default;
            // Returns true only for a listed address whose wrapper is still alive.
            return NativeToManagedMap.TryGetValue(native, out WeakReference<ImVectorImGuiSelectionRequest> value) && value.TryGetTarget(out @managed);
        }

        internal static ImVectorImGuiSelectionRequest __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImVectorImGuiSelectionRequest((void*) native, skipVTables);
        }

        /// <summary>
        /// Reuses a live listed wrapper when there is one. Otherwise it builds a borrowed wrapper,
        /// listed only if saveInstance is true; a zero address gives null.
        /// </summary>
        internal static ImVectorImGuiSelectionRequest __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static ImVectorImGuiSelectionRequest __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new ImVectorImGuiSelectionRequest(native, skipVTables);
        }

        /// <summary>
        /// Moves a header passed by value into new unmanaged memory, which the private constructor
        /// then owns.
        /// </summary>
        private static void* __CopyValue(__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(__Internal));
            *(__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// The address comes from __CopyValue, so this wrapper takes ownership and lists itself.
        /// </summary>
        private ImVectorImGuiSelectionRequest(__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Borrows the header. It is not listed and is not freed on Dispose. A null pointer leaves
        /// the address at zero.
        /// </summary>
        public ImVectorImGuiSelectionRequest(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        /// <summary>
        /// Size, Capacity and Data start as leftover bytes, since AllocHGlobal does not clear
        /// memory.
        /// </summary>
        public ImVectorImGuiSelectionRequest()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Copies the source header into a new owned block. Both headers then hold the same Data
        /// address and share the same element array.
        /// </summary>
        public ImVectorImGuiSelectionRequest(global::welnevia.brarolin.ImGui.ImVectorImGuiSelectionRequest _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((__Internal*) __Instance) = *((__Internal*) _0.__Instance);
        }

        ~ImVectorImGuiSelectionRequest()
        {
            // Reached only if Dispose was not called first.
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // Keeps the entry when a different live wrapper is listed, for example when a borrowed
            // wrapper is disposed while the owner is still in use.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // With the address cleared, a second Dispose stops at the first check.
            __Instance = IntPtr.Zero;
        }
    }
}
