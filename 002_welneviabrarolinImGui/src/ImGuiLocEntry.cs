/*
 * Exposes a 16-byte native record holding an ImGuiLocKey and a pointer to a UTF-8 string, with
 * Text reading and writing that string as a managed string. The wrapper owns the record when it
 * allocated it, and separately tracks whether it owns the string buffer, which happens once the
 * Text setter has stored a CoTaskMem copy. A weak-reference map keyed by native address lets
 * __GetOrCreateInstance reuse a live wrapper. Dispose frees the owned string before the owned
 * record, because the string pointer is read out of the record.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe partial class ImGuiLocEntry : IDisposable
    {
        /// <summary>
        /// All allocations below use the literal 16 declared here, so the two must stay equal.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public global::welnevia.brarolin.ImGui.ImGuiLocKey Key;

            public global::System.IntPtr Text;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiLocEntry@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Shared lookup from native address to wrapper; being weak, its entries let unreferenced
        /// wrappers be collected, after which lookups miss.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiLocEntry>> NativeToManagedMap = new
            global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiLocEntry>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImGuiLocEntry @managed)
        {
            NativeToManagedMap[native] = new WeakReference<global::welnevia.brarolin.ImGui.ImGuiLocEntry>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiLocEntry @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiLocEntry __CreateInstance(global::System.IntPtr native,
            bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiLocEntry((void*) native, skipVTables);
        }

        /// <summary>
        /// Zero gives null, a recorded live wrapper is reused, and any other address gets a
        /// borrowing wrapper that is recorded only when saveInstance is true.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiLocEntry __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = global::welnevia.brarolin.ImGui.ImGuiLocEntry.__CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, __result1);
            }

            return __result1;
        }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Set only by the Text setter. When true, the Text pointer in the record is a CoTaskMem
        /// buffer this wrapper must free.
        /// </summary>
        private bool __Text_OwnsNativeMemory;

        /// <summary>
        /// The chained constructor stores the new copy in __Instance before the body marks it owned
        /// and registers it. A Text pointer copied in this way is not owned, so it is never freed
        /// here.
        /// </summary>
        private ImGuiLocEntry(global::welnevia.brarolin.ImGui.ImGuiLocEntry.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiLocEntry __CreateInstance(global::welnevia.brarolin.ImGui.ImGuiLocEntry.__Internal native,
            bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiLocEntry(native, skipVTables);
        }

        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImGuiLocEntry.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(16);
            *((global::welnevia.brarolin.ImGui.ImGuiLocEntry.__Internal*) ret) = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Borrows the address without owning the record or its string. A null pointer leaves
        /// __Instance at zero, so Dispose returns at once.
        /// </summary>
        public ImGuiLocEntry(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiLocEntry()
        {
            // The block is not cleared. The Text pointer holds arbitrary bytes until set, and the
            // ownership flag stays false, so the setter will not try to free them.
            __Instance = Marshal.AllocHGlobal(16);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiLocEntry(global::welnevia.brarolin.ImGui.ImGuiLocEntry _0)
        {
            __Instance = Marshal.AllocHGlobal(16);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImGuiLocEntry.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImGuiLocEntry.__Internal*) _0.__Instance);
            if (_0.__Text_OwnsNativeMemory)
                Text = _0.Text;
        }

        ~ImGuiLocEntry()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The getter decodes the null-terminated UTF-8 bytes at the stored pointer on each read.
        /// The setter frees the previous buffer only if this wrapper allocated it, then stores a
        /// fresh CoTaskMem copy and marks it owned.
        /// </summary>
        public string Text
        {
            get => Marshal.PtrToStringUTF8(((global::welnevia.brarolin.ImGui.ImGuiLocEntry.__Internal*) __Instance)->Text);
            set
            {
                if (__Text_OwnsNativeMemory)
                    Marshal.FreeCoTaskMem(((global::welnevia.brarolin.ImGui.ImGuiLocEntry.__Internal*) __Instance)->Text);
                ((global::welnevia.brarolin.ImGui.ImGuiLocEntry.__Internal*) __Instance)->Text = Marshal.StringToCoTaskMemUTF8(value);
                __Text_OwnsNativeMemory = true;
            }
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // Keeps an entry that belongs to a different live wrapper at the same address.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // Must run while __Instance is still valid, since the string pointer is read from
            // inside the record.
            if (__Text_OwnsNativeMemory)
                Marshal.FreeCoTaskMem(((global::welnevia.brarolin.ImGui.ImGuiLocEntry.__Internal*) __Instance)->Text);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // A zeroed pointer turns any later Dispose or finalizer call into an early return.
            __Instance = IntPtr.Zero;
        }
    }
}
