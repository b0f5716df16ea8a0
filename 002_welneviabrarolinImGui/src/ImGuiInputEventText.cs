/*
 * Wraps a 4-byte native record holding a single uint field, Char, so managed code can hold, copy
 * and release it. The wrapper stores only the record's address. Constructors that allocate with
 * Marshal.AllocHGlobal take ownership and register the wrapper in a static weak-reference map,
 * while wrapping an existing pointer only borrows the memory. __GetOrCreateInstance reuses a
 * registered live wrapper when one exists, and disposal undoes registration and then allocation,
 * in that order.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImGuiInputEventText : IDisposable
    {
        /// <summary>
        /// Size 4 matches the single uint, so no padding follows Char.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        public struct __Internal
        {
            public uint Char;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiInputEventText@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiInputEventText>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiInputEventText>>();

        /// <summary>
        /// Replaces any existing entry for the address, so the most recent wrapper recorded for it
        /// is the one found later.
        /// </summary>
        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiInputEventText @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiInputEventText>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiInputEventText @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        /// <summary>
        /// Only the address is stored; the memory is not read or checked here.
        /// </summary>
        internal static ImGuiInputEventText __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiInputEventText((ImGuiInputEventText.__Internal*) native, skipVTables);
        }

        /// <summary>
        /// Example: if address A is already recorded by a live owning wrapper W, this returns W
        /// itself. Disposing W later frees A for every holder of that reference.
        /// </summary>
        internal static ImGuiInputEventText __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static ImGuiInputEventText __CreateInstance(ImGuiInputEventText.__Internal native, bool skipVTables = false)
        {
            return new ImGuiInputEventText(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiInputEventText.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiInputEventText.__Internal));
            *((ImGuiInputEventText.__Internal*) ret) = native;
            return ret.ToPointer();
        }

        private ImGuiInputEventText(ImGuiInputEventText.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// A null argument leaves the wrapper empty: __Instance stays Zero and nothing is
        /// registered.
        /// </summary>
        public ImGuiInputEventText(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiInputEventText()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiInputEventText.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// The copy is bitwise. All 4 bytes are taken from the source block after this wrapper is
        /// registered under its own new address.
        /// </summary>
        public ImGuiInputEventText(ImGuiInputEventText _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiInputEventText.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiInputEventText.__Internal*) __Instance) = *((ImGuiInputEventText.__Internal*) _0.__Instance);
        }

        ~ImGuiInputEventText()
        {
            Dispose(false, __ownsNativeInstance);
        }

        /// <summary>
        /// This is the path that also cancels finalization; calling it again later does nothing
        /// further.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // When a newer wrapper has been recorded for this address, its entry survives this
            // wrapper's disposal.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
