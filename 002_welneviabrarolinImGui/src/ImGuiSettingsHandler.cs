/*
 * Wraps a 72-byte native record holding a type-name string pointer, a uint hash and seven further
 * pointer fields, and lets the name be read and set as a managed string. A wrapper owns the record
 * when it allocated it and owns the name buffer only after TypeName has been set through it. A
 * shared map of weak references keyed by native address lets __GetOrCreateInstance return an
 * existing live wrapper. Dispose clears the map entry, frees the owned name buffer, frees the
 * owned record and zeroes __Instance, in that order.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe partial class ImGuiSettingsHandler : IDisposable
    {
        /// <summary>
        /// With 8-byte pointers: TypeName takes 8 bytes, TypeHash takes 4 plus 4 bytes of padding
        /// to realign, and the seven pointers take 56, so 8 + 8 + 56 = 72. The allocations below
        /// repeat the literal 72.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 72)]
        public struct __Internal
        {
            public global::System.IntPtr TypeName;

            public uint TypeHash;

            public global::System.IntPtr ClearAllFn;

            public global::System.IntPtr ReadInitFn;

            public global::System.IntPtr ReadOpenFn;

            public global::System.IntPtr ReadLineFn;

            public global::System.IntPtr ApplyAllFn;

            public global::System.IntPtr WriteAllFn;

            public global::System.IntPtr UserData;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiSettingsHandler@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// One map serves all wrappers of this type. A collected wrapper's entry lingers but fails
        /// TryGetTarget, so it counts as absent.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiSettingsHandler>> NativeToManagedMap = new
            global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiSettingsHandler>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImGuiSettingsHandler @managed)
        {
            // Replaces any previous entry for the address, so the latest registration is what
            // lookups return.
            NativeToManagedMap[native] = new WeakReference<global::welnevia.brarolin.ImGui.ImGuiSettingsHandler>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiSettingsHandler @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiSettingsHandler __CreateInstance(global::System.IntPtr native,
            bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiSettingsHandler((void*) native, skipVTables);
        }

        /// <summary>
        /// Example: zero gives null. A live registered wrapper is returned. Otherwise a non-owning
        /// wrapper is made and is registered only if saveInstance is true.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiSettingsHandler __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = global::welnevia.brarolin.ImGui.ImGuiSettingsHandler.__CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, __result1);
            }

            return __result1;
        }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Becomes true only in the TypeName setter. It marks the name pointer as a CoTaskMem
        /// buffer this wrapper must free.
        /// </summary>
        private bool __TypeName_OwnsNativeMemory;

        /// <summary>
        /// The body runs after the chained constructor has put the copied block into __Instance. A
        /// name pointer inside the copied struct is not owned and is never freed by this wrapper.
        /// </summary>
        private ImGuiSettingsHandler(global::welnevia.brarolin.ImGui.ImGuiSettingsHandler.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiSettingsHandler __CreateInstance(global::welnevia.brarolin.ImGui.ImGuiSettingsHandler.__Internal native,
            bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiSettingsHandler(native, skipVTables);
        }

        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImGuiSettingsHandler.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(72);
            *((global::welnevia.brarolin.ImGui.ImGuiSettingsHandler.__Internal*) ret) = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Refers to existing memory without owning the record or its name. A null pointer leaves
        /// __Instance at zero, so Dispose has nothing to do.
        /// </summary>
        public ImGuiSettingsHandler(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiSettingsHandler()
        {
            // The block is not cleared, so TypeName and the other pointers are arbitrary until
            // written. The ownership flag stays false, so setting TypeName will not free the
            // arbitrary value.
            __Instance = Marshal.AllocHGlobal(72);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiSettingsHandler(global::welnevia.brarolin.ImGui.ImGuiSettingsHandler _0)
        {
            __Instance = Marshal.AllocHGlobal(72);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImGuiSettingsHandler.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImGuiSettingsHandler.__Internal*) _0.__Instance);
            // When the source allocated its name, setting it again here makes a private UTF-8
            // copy. Otherwise both wrappers would free one buffer. This wrapper's flag is still
            // false, so the setter does not free the shared pointer first.
            if (_0.__TypeName_OwnsNativeMemory)
                TypeName = _0.TypeName;
        }

        ~ImGuiSettingsHandler()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The getter decodes the stored pointer as null-terminated UTF-8 each time. The setter
        /// releases the prior buffer only when this wrapper owns it, then allocates a new CoTaskMem
        /// copy and marks it owned.
        /// </summary>
        public string TypeName
        {
            get => Marshal.PtrToStringUTF8(((global::welnevia.brarolin.ImGui.ImGuiSettingsHandler.__Internal*) __Instance)->TypeName);
            set
            {
                if (__TypeName_OwnsNativeMemory)
                    Marshal.FreeCoTaskMem(((global::welnevia.brarolin.ImGui.ImGuiSettingsHandler.__Internal*) __Instance)->TypeName);
                ((global::welnevia.brarolin.ImGui.ImGuiSettingsHandler.__Internal*) __Instance)->TypeName = Marshal.StringToCoTaskMemUTF8(value);
                __TypeName_OwnsNativeMemory = true;
            }
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // Removes the entry only when it is gone or dead or names this wrapper, so another
            // live wrapper at the same address stays findable.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // Reads the name pointer from the record, so it must come before the record itself is
            // freed.
            if (__TypeName_OwnsNativeMemory)
                Marshal.FreeCoTaskMem(((global::welnevia.brarolin.ImGui.ImGuiSettingsHandler.__Internal*) __Instance)->TypeName);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
