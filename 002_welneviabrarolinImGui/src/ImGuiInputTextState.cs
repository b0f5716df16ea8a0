/*
 * Keeps a 112-byte text-input state record in unmanaged memory and ties it to a managed object.
 * Three constructors allocate an owned block with AllocHGlobal and register it in a static
 * weak-reference map keyed by address: the parameterless one, the copy one and the private value
 * one. A fourth constructor wraps a pointer supplied by the caller without owning it.
 * __GetOrCreateInstance reuses a mapped live wrapper before creating a new borrowing one. Dispose,
 * or the finalizer if Dispose never ran, removes the mapping, frees owned memory and zeroes the
 * handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace welnevia.brarolin.ImGui
{
    public unsafe class ImGuiInputTextState : IDisposable
    {
        /// <summary>
        /// Size fixes the block at 112 bytes; allocation and the copy constructor both use
        /// sizeof(__Internal).
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 112)]
        public struct __Internal
        {
            /// <summary>
            /// Ctx and Stb are pointer-sized, so later offsets depend on process bitness. In a
            /// 64-bit process, Ctx sits at 0, Stb at 8, ID at 16, CurLenA at 20 and TextA at 24.
            /// </summary>
            public global::System.IntPtr Ctx;
            public global::System.IntPtr Stb;
            public uint ID;
            public int CurLenA;
            public global::welnevia.brarolin.ImGui.ImVector_char.__Internal TextA;
            public global::welnevia.brarolin.ImGui.ImVector_char.__Internal InitialTextA;
            public global::welnevia.brarolin.ImGui.ImVector_char.__Internal CallbackTextBackup;
            public int BufCapacityA;
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal Scroll;
            public float CursorAnim;
            public byte CursorFollow;
            public byte SelectedAllMouseLock;
            public byte Edited;
            public int Flags;
            public byte ReloadUserBuf;
            public int ReloadSelectionStart;
            public int ReloadSelectionEnd;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", EntryPoint = "??0ImGuiInputTextState@@QEAA@AEBU0@@Z", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiInputTextState>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiInputTextState>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImGuiInputTextState managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiInputTextState>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiInputTextState managed)
        {
            managed = null;
            return NativeToManagedMap.TryGetValue(native, out global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiInputTextState> __weakRef) && __weakRef.TryGetTarget(out managed);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiInputTextState __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            // Produces a borrowing wrapper: the pointer is used as is, with no copy, no ownership
            // and no map entry.
            return new global::welnevia.brarolin.ImGui.ImGuiInputTextState((global::welnevia.brarolin.ImGui.ImGuiInputTextState.__Internal*) native, skipVTables);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiInputTextState __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return (global::welnevia.brarolin.ImGui.ImGuiInputTextState) managed;
            // Reached only when no live wrapper is mapped at this address. The result does not own
            // the block.
            var __result0 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result0);
            return __result0;
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiInputTextState __CreateInstance(global::welnevia.brarolin.ImGui.ImGuiInputTextState.__Internal native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiInputTextState(native, skipVTables);
        }

        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImGuiInputTextState.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiInputTextState.__Internal));
            *(global::welnevia.brarolin.ImGui.ImGuiInputTextState.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Used when the caller has a struct value rather than an address. The value is copied into
        /// a newly allocated block, which this wrapper then owns and registers.
        /// </summary>
        private ImGuiInputTextState(global::welnevia.brarolin.ImGui.ImGuiInputTextState.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiInputTextState(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ImGuiInputTextState()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiInputTextState.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// The single struct assignment copies Ctx, Stb and every other field verbatim. The new
        /// block therefore holds the same addresses as the source, and nothing they point to is
        /// duplicated.
        /// </summary>
        public ImGuiInputTextState(global::welnevia.brarolin.ImGui.ImGuiInputTextState _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiInputTextState.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImGuiInputTextState.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImGuiInputTextState.__Internal*) _0.__Instance);
        }

        ~ImGuiInputTextState()
        {
            // Passes the ownership flag through so the shared teardown path decides what to
            // release; this runs only when Dispose was never called.
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // Makes Dispose safe to call more than once, and skips wrappers that were created over
            // a null pointer.
            if (__Instance == IntPtr.Zero)
                return;
            global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiInputTextState> __dummy;
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out __dummy);
            // FreeHGlobal matches the AllocHGlobal used by every owning constructor; borrowed
            // blocks are not released here.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
