/*
 * Gives managed code a disposable handle on a 4-byte native record holding a single unsigned
 * identifier. Each handle stores the record's address and whether it allocated that memory.
 * Allocating constructors also register the handle in a static map of weak references, and
 * __GetOrCreateInstance checks that map before wrapping an address anew. Dispose and the finalizer
 * both lead to one cleanup method that unregisters the handle, frees owned memory and clears the
 * address.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImGuiInputEventMouseViewport : IDisposable
    {
        /// <summary>
        /// Sequential with Size 4, so HoveredViewportID at offset 0 is the whole record.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        public struct __Internal
        {
            public uint HoveredViewportID;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiInputEventMouseViewport@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Each wrapper type keeps its own map, so the same address can be listed here and in
        /// another wrapper type's map without conflict.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiInputEventMouseViewport>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiInputEventMouseViewport>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiInputEventMouseViewport @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiInputEventMouseViewport>(@managed);
        }

        /// <summary>
        /// Example: after a registered wrapper is collected, TryGetValue still finds the entry but
        /// TryGetTarget fails, so the method returns false with managed null.
        /// </summary>
        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiInputEventMouseViewport @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static ImGuiInputEventMouseViewport __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiInputEventMouseViewport((ImGuiInputEventMouseViewport.__Internal*) native, skipVTables);
        }

        /// <summary>
        /// With saveInstance true, a later call for the same address returns the first wrapper
        /// while it is alive; with it false, each call wraps the address again.
        /// </summary>
        internal static ImGuiInputEventMouseViewport __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static ImGuiInputEventMouseViewport __CreateInstance(ImGuiInputEventMouseViewport.__Internal native, bool skipVTables = false)
        {
            return new ImGuiInputEventMouseViewport(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiInputEventMouseViewport.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiInputEventMouseViewport.__Internal));
            *((ImGuiInputEventMouseViewport.__Internal*) ret) = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Only this constructor, the parameterless one and the copy constructor set ownership; the
        /// pointer constructor it chains to does not.
        /// </summary>
        private ImGuiInputEventMouseViewport(ImGuiInputEventMouseViewport.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// The pointer is stored as given. The memory stays with whoever supplied it, and Dispose
        /// does not free it.
        /// </summary>
        public ImGuiInputEventMouseViewport(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiInputEventMouseViewport()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiInputEventMouseViewport.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiInputEventMouseViewport(ImGuiInputEventMouseViewport _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiInputEventMouseViewport.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiInputEventMouseViewport.__Internal*) __Instance) = *((ImGuiInputEventMouseViewport.__Internal*) _0.__Instance);
        }

        ~ImGuiInputEventMouseViewport()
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
            // A failed lookup, whether the entry is missing or its wrapper is gone, still leads to
            // removal, which clears stale entries left by collected wrappers.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // Borrowed memory is never passed to FreeHGlobal here; only a block this wrapper
            // obtained from AllocHGlobal is.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
