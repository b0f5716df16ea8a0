/*
 * Wraps a 104-byte native block in a managed object that either owns the block or only views it.
 * The parameterless constructor, the copy constructor and the struct-value path allocate with
 * Marshal.AllocHGlobal, mark the wrapper as owner and register it in a static weak map keyed by
 * address. The raw-pointer constructor only stores the address. __GetOrCreateInstance checks that
 * map first, so a recorded address keeps returning one wrapper. Dispose, or the finalizer,
 * unregisters the wrapper, frees the block only when it is owned, and zeroes the pointer.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// <para>Box-selection state (currently used by multi-selection, could potentially be used by others)</para>
    /// </summary>
    public unsafe class ImGuiBoxSelectState : IDisposable
    {
        /// <summary>
        /// Layout of the native block; Size must equal the 104 bytes passed to every AllocHGlobal
        /// call here, because whole structs are written and read through pointers of this type.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 104)]
        public struct __Internal
        {
            public uint ID;

            /// <summary>
            /// IsActive through RequestClear are one-byte fields read and written as raw bytes, so
            /// each takes exactly one byte in the layout.
            /// </summary>
            public byte IsActive;

            public byte IsStarting;

            public byte IsStartedFromVoid;

            public byte IsStartedSetNavIdOnce;

            public byte RequestClear;

            public int KeyMods;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal StartPosRel;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal EndPosRel;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal ScrollAccum;

            /// <summary>
            /// Only the address is held here; copying this struct duplicates the address, and
            /// Dispose never frees what it points to.
            /// </summary>
            public global::System.IntPtr Window;

            public byte UnclipMode;

            public global::welnevia.brarolin.ImGui.ImRect.__Internal UnclipRect;

            public global::welnevia.brarolin.ImGui.ImRect.__Internal BoxSelectRectPrev;

            public global::welnevia.brarolin.ImGui.ImRect.__Internal BoxSelectRectCurr;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint="??0ImGuiBoxSelectState@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiBoxSelectState>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiBoxSelectState>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiBoxSelectState @managed)
        {
            // Indexer assignment overwrites any earlier entry for the same address, so the last
            // wrapper recorded wins.
            NativeToManagedMap[native] = new global::System.WeakReference<ImGuiBoxSelectState>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiBoxSelectState @managed)
        {
            @managed = default;
            // Returns false when the address was never recorded or its wrapper has been collected;
            // managed is then null.
            return NativeToManagedMap.TryGetValue(native, out global::System.WeakReference<ImGuiBoxSelectState> value) && value.TryGetTarget(out @managed);
        }

        internal static ImGuiBoxSelectState __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiBoxSelectState(native.ToPointer(), skipVTables);
        }

        internal static ImGuiBoxSelectState __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false,
            bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;

            if (__TryGetNativeToManagedMapping(native, out ImGuiBoxSelectState managed))
                return managed;

            var result = __CreateInstance(native, skipVTables);;
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }


        internal static ImGuiBoxSelectState __CreateInstance(ImGuiBoxSelectState.__Internal native, bool skipVTables = false)
        {
            return new ImGuiBoxSelectState(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiBoxSelectState.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(104);
            *(ImGuiBoxSelectState.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiBoxSelectState(ImGuiBoxSelectState.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiBoxSelectState(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at zero, which gives a wrapper that Dispose treats
            // as already released.
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiBoxSelectState()
        {
            // AllocHGlobal does not zero memory, so every field holds leftover bytes until it is
            // written.
            __Instance = Marshal.AllocHGlobal(104);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiBoxSelectState(global::welnevia.brarolin.ImGui.ImGuiBoxSelectState _0)
        {
            __Instance = Marshal.AllocHGlobal(104);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImGuiBoxSelectState.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImGuiBoxSelectState.__Internal*) _0.__Instance);
        }

        ~ImGuiBoxSelectState()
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
            // Removes the entry only if it is missing, collected or this object, so disposing one
            // wrapper does not unregister another live wrapper recorded for the same address.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // Freeing depends on the ownership flag alone, so a view over native memory leaves
            // that memory intact.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
