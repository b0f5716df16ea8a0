/*
 * Holds a one-byte native record behind a disposable managed handle, using the same ownership and
 * lookup scheme as the other input-event wrappers. Constructors that allocate with
 * Marshal.AllocHGlobal own the block and register in a static weak-reference map. Wrappers built
 * from a raw pointer do not own the block, and they register only when __GetOrCreateInstance is
 * called with saveInstance. Disposal unregisters the wrapper and frees only an owned block.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImGuiInputEventAppFocused : IDisposable
    {
        /// <summary>
        /// Sequential layout with Size 1, so the record is just the Focused byte. When read through
        /// ImGuiInputEvent's AppFocused view, this byte sits at offset 12 of the event record.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 1)]
        public struct __Internal
        {
            public byte Focused;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiInputEventAppFocused@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiInputEventAppFocused>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiInputEventAppFocused>>();

        /// <summary>
        /// Uses the indexer, so recording a second wrapper for an address replaces the earlier
        /// entry instead of failing.
        /// </summary>
        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiInputEventAppFocused @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiInputEventAppFocused>(@managed);
        }

        /// <summary>
        /// Returns false, leaving managed null, when no entry exists or its wrapper has already
        /// been collected.
        /// </summary>
        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiInputEventAppFocused @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        /// <summary>
        /// Wraps the given pointer directly without copying or registering. The caller keeps
        /// ownership, and the memory must outlive this wrapper.
        /// </summary>
        internal static ImGuiInputEventAppFocused __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiInputEventAppFocused((ImGuiInputEventAppFocused.__Internal*) native, skipVTables);
        }

        internal static ImGuiInputEventAppFocused __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static ImGuiInputEventAppFocused __CreateInstance(ImGuiInputEventAppFocused.__Internal native, bool skipVTables = false)
        {
            return new ImGuiInputEventAppFocused(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiInputEventAppFocused.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiInputEventAppFocused.__Internal));
            *((ImGuiInputEventAppFocused.__Internal*) ret) = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// The chained pointer constructor runs first and sets __Instance to the fresh copy; only
        /// then is the wrapper marked as owner and recorded under that address.
        /// </summary>
        private ImGuiInputEventAppFocused(ImGuiInputEventAppFocused.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiInputEventAppFocused(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiInputEventAppFocused()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiInputEventAppFocused.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Allocates a new block and copies every byte of the source's record into it, so the two
        /// wrappers then change independently. The source must still hold a valid block.
        /// </summary>
        public ImGuiInputEventAppFocused(ImGuiInputEventAppFocused _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiInputEventAppFocused.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiInputEventAppFocused.__Internal*) __Instance) = *((ImGuiInputEventAppFocused.__Internal*) _0.__Instance);
        }

        /// <summary>
        /// Runs only if Dispose was never called, since Dispose suppresses finalization. It frees
        /// an owned block the same way Dispose does.
        /// </summary>
        ~ImGuiInputEventAppFocused()
        {
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Does nothing once __Instance is Zero, so a wrapper built from a null pointer, or one
        /// already disposed, is left as is.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
