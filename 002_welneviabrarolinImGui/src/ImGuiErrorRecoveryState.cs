/*
 * Keeps a 22-byte native __Internal block behind a disposable managed wrapper. The block comes
 * from one of two places. If this class allocates it with AllocHGlobal, the wrapper owns it and
 * frees it. If a caller passes in a pointer, the wrapper only references it. A static map from
 * native address to a weakly held wrapper lets __GetOrCreateInstance return an existing wrapper,
 * and Dispose removes that entry before releasing owned memory.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class ImGuiErrorRecoveryState : IDisposable
    {
        /// <summary>
        /// Size fixes sizeof(__Internal) at 22 bytes, so every allocation and struct copy below
        /// spans the full block, not just SizeOfWindowStack.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 22)]
        public struct __Internal
        {
            public short SizeOfWindowStack;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImGuiErrorRecoveryState>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImGuiErrorRecoveryState>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiErrorRecoveryState @managed)
        {
            // The indexer overwrites any earlier entry, so later lookups return the last wrapper
            // recorded for an address.
            NativeToManagedMap[native] = new WeakReference<ImGuiErrorRecoveryState>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiErrorRecoveryState @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static ImGuiErrorRecoveryState __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiErrorRecoveryState(native.ToPointer(), skipVTables);
        }

        internal static ImGuiErrorRecoveryState __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            // On a miss a non-owning wrapper is built; unless saveInstance is true, a second call
            // for the same address yields a different object.
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static ImGuiErrorRecoveryState __CreateInstance(ImGuiErrorRecoveryState.__Internal native, bool skipVTables = false)
        {
            return new ImGuiErrorRecoveryState(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiErrorRecoveryState.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiErrorRecoveryState.__Internal));
            *(ImGuiErrorRecoveryState.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiErrorRecoveryState(ImGuiErrorRecoveryState.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiErrorRecoveryState(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at zero, which turns Dispose into a no-op.
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiErrorRecoveryState()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiErrorRecoveryState.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiErrorRecoveryState(ImGuiErrorRecoveryState _0)
        {
            // The new block is registered and owned, then filled with all 22 bytes of _0's block;
            // _0 must be non-null and still hold a block.
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiErrorRecoveryState.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiErrorRecoveryState.__Internal*) __Instance) = *((ImGuiErrorRecoveryState.__Internal*) _0.__Instance);
        }

        ~ImGuiErrorRecoveryState()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // Zero means the wrapper was never attached or is already disposed, so repeated
            // Dispose calls stop here.
            if (__Instance == IntPtr.Zero)
                return;
            // Removes the entry unless it names another live wrapper: with A registered for
            // address p, disposing a non-owning B for p finds A, so A's entry stays.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
