/*
 * Manages a 16-byte native record of routing fields through a disposable managed wrapper that
 * stores its address and an ownership flag. Allocating constructors take the block from
 * Marshal.AllocHGlobal, own it and register in a static weak-reference map. Wrapping a raw pointer
 * borrows the memory and registers only when __GetOrCreateInstance is asked to. Disposal removes
 * the registration, frees an owned block and clears the address, so a repeated call does nothing.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImGuiKeyRoutingData : IDisposable
    {
        /// <summary>
        /// Sequential layout places NextEntryIndex at 0, Mods at 2 and the two score bytes at 4 and
        /// 5. Two padding bytes then align RoutingCurr to 8, and RoutingNext sits at 12, giving the
        /// declared 16 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public short NextEntryIndex;

            public ushort Mods;

            public byte RoutingCurrScore;

            public byte RoutingNextScore;

            public uint RoutingCurr;

            public uint RoutingNext;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiKeyRoutingData@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiKeyRoutingData>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiKeyRoutingData>>();

        /// <summary>
        /// Every owning constructor records right after allocating, so the entry exists before the
        /// wrapper is handed back.
        /// </summary>
        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiKeyRoutingData @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiKeyRoutingData>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiKeyRoutingData @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static ImGuiKeyRoutingData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiKeyRoutingData((ImGuiKeyRoutingData.__Internal*) native, skipVTables);
        }

        /// <summary>
        /// The Zero check comes first, so a null address creates neither a lookup nor a wrapper.
        /// The map lookup comes before creation, so a registered live wrapper is reused rather than
        /// duplicated.
        /// </summary>
        internal static ImGuiKeyRoutingData __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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
        /// Copies the value into new unmanaged memory, so changes made through the returned wrapper
        /// do not reach the caller's struct.
        /// </summary>
        internal static ImGuiKeyRoutingData __CreateInstance(ImGuiKeyRoutingData.__Internal native, bool skipVTables = false)
        {
            return new ImGuiKeyRoutingData(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiKeyRoutingData.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiKeyRoutingData.__Internal));
            *((ImGuiKeyRoutingData.__Internal*) ret) = native;
            return ret.ToPointer();
        }

        private ImGuiKeyRoutingData(ImGuiKeyRoutingData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiKeyRoutingData(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiKeyRoutingData()
        {
            // Allocates 16 bytes whose contents are undefined until written; the wrapper owns and
            // registers them.
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiKeyRoutingData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiKeyRoutingData(ImGuiKeyRoutingData _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiKeyRoutingData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiKeyRoutingData.__Internal*) __Instance) = *((ImGuiKeyRoutingData.__Internal*) _0.__Instance);
        }

        /// <summary>
        /// Finalization reaches the same cleanup as Dispose, so an owned block never disposed
        /// explicitly is still freed when the wrapper is collected.
        /// </summary>
        ~ImGuiKeyRoutingData()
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
            // Keeping another wrapper's entry stops the disposal of an older wrapper from
            // unregistering a newer one recorded for the same address.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
