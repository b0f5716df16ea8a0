/*
 * Gives managed access to a small native IME data struct held in unmanaged memory, with a static
 * weak map from each native address to its wrapper. Wrappers built from a raw pointer borrow that
 * memory and are not registered. Wrappers built by the default, copy or by-value constructors
 * allocate their own block, register it, and free it in Dispose or the finalizer.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImGuiPlatformImeData : IDisposable
    {
        /// <summary>
        /// The declared Size makes sizeof report 16 bytes for this struct, so every allocation in
        /// this class reserves 16 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public byte WantVisible;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal InputPos;

            public float InputLineHeight;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiPlatformImeData@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        /// <summary>
        /// Stays zero when the wrapper was built from a null pointer; every Dispose path then
        /// returns immediately.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiPlatformImeData>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiPlatformImeData>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImGuiPlatformImeData @managed)
        {
            NativeToManagedMap[native] = new WeakReference<global::welnevia.brarolin.ImGui.ImGuiPlatformImeData>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiPlatformImeData @managed)
        {
            @managed = null;
            WeakReference<global::welnevia.brarolin.ImGui.ImGuiPlatformImeData> __result0;
            if (NativeToManagedMap.TryGetValue(native, out __result0))
                return __result0.TryGetTarget(out @managed);
            return false;
        }

        internal static ImGuiPlatformImeData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiPlatformImeData((global::welnevia.brarolin.ImGui.ImGuiPlatformImeData.__Internal*) native, skipVTables);
        }

        /// <summary>
        /// The map is only read here. A wrapper created on a miss is stored only when saveInstance
        /// is true, so without it repeated calls on the same address return different objects.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiPlatformImeData __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            global::welnevia.brarolin.ImGui.ImGuiPlatformImeData __result0;
            if (__TryGetNativeToManagedMapping(native, out __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static ImGuiPlatformImeData __CreateInstance(ImGuiPlatformImeData.__Internal native, bool skipVTables = false)
        {
            // Because the struct arrives by value, the result owns a fresh unmanaged copy instead
            // of referring to memory the caller holds.
            return new ImGuiPlatformImeData(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiPlatformImeData.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiPlatformImeData.__Internal));
            *(ImGuiPlatformImeData.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiPlatformImeData(ImGuiPlatformImeData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Set only by constructors that allocated memory; Dispose uses it to decide whether to
        /// call FreeHGlobal.
        /// </summary>
        protected bool __ownsNativeInstance;

        public ImGuiPlatformImeData(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiPlatformImeData()
        {
            // The new block is uninitialised, and it is registered under its own address straight
            // away.
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiPlatformImeData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiPlatformImeData(global::welnevia.brarolin.ImGui.ImGuiPlatformImeData _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiPlatformImeData.__Internal));
            __ownsNativeInstance = true;
            // Registration happens before the byte copy, so the map entry already points at the
            // final address. The source must still hold a live __Instance.
            __RecordNativeToManagedMapping(__Instance, this);
            *(global::welnevia.brarolin.ImGui.ImGuiPlatformImeData.__Internal*) __Instance = *(global::welnevia.brarolin.ImGui.ImGuiPlatformImeData.__Internal*) _0.__Instance;
        }

        ~ImGuiPlatformImeData()
        {
            // Reached only when Dispose was skipped, and it releases any owned block.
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
            global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiPlatformImeData> __dummy;
            // An entry belonging to a different live wrapper at the same address is left in place,
            // so disposing a borrowing wrapper does not unregister the owner.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out __dummy);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
