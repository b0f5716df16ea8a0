/*
 * Gives managed code access to a native block laid out as __Internal, whose address is kept in
 * __Instance. A block is either borrowed or owned. It is borrowed when it comes through the
 * pointer constructor or __GetOrCreateInstance. It is owned when the parameterless, copy or
 * __Internal-value constructor allocated it with AllocHGlobal. A static map from address to weak
 * reference lets __GetOrCreateInstance return a wrapper already registered for that address. The
 * four string properties convert UTF-8 char pointers, and each records whether this wrapper
 * allocated the current buffer. Dispose, or the finalizer, frees those buffers and, for owned
 * blocks only, the block itself.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe partial class ImGuiIO : IDisposable
    {
        /// <summary>
        /// Sequential layout with an explicit Size makes sizeof(__Internal) at least 3000 bytes, so
        /// allocations and pointer casts span the whole native structure. Each field's offset
        /// follows from the fields before it, so reordering or resizing one shifts every later
        /// field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 3000)]
        public struct __Internal
        {
            public int ConfigFlags;

            public int BackendFlags;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal DisplaySize;

            public float DeltaTime;

            public float IniSavingRate;

            public global::System.IntPtr IniFilename;

            public global::System.IntPtr LogFilename;

            public global::System.IntPtr UserData;

            public global::System.IntPtr Fonts;

            public float FontGlobalScale;

            public byte FontAllowUserScaling;

            public global::System.IntPtr FontDefault;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal DisplayFramebufferScale;

            public byte ConfigDockingNoSplit;

            public byte ConfigDockingWithShift;

            public byte ConfigDockingAlwaysTabBar;

            public byte ConfigDockingTransparentPayload;

            public byte ConfigViewportsNoAutoMerge;

            public byte ConfigViewportsNoTaskBarIcon;

            public byte ConfigViewportsNoDecoration;

            public byte ConfigViewportsNoDefaultParent;

            public byte MouseDrawCursor;

            public byte ConfigMacOSXBehaviors;

            public byte ConfigNavSwapGamepadButtons;

            public byte ConfigInputTrickleEventQueue;

            public byte ConfigInputTextCursorBlink;

            public byte ConfigInputTextEnterKeepActive;

            public byte ConfigDragClickToInputText;

            public byte ConfigWindowsResizeFromEdges;

            public byte ConfigWindowsMoveFromTitleBarOnly;

            public byte ConfigScrollbarScrollByPage;

            public float ConfigMemoryCompactTimer;

            public float MouseDoubleClickTime;

            public float MouseDoubleClickMaxDist;

            public float MouseDragThreshold;

            public float KeyRepeatDelay;

            public float KeyRepeatRate;

            public byte ConfigErrorRecovery;

            public byte ConfigErrorRecoveryEnableAssert;

            public byte ConfigErrorRecoveryEnableDebugLog;

            public byte ConfigErrorRecoveryEnableTooltip;

            public byte ConfigDebugIsDebuggerPresent;

            public byte ConfigDebugHighlightIdConflicts;

            public byte ConfigDebugBeginReturnValueOnce;

            public byte ConfigDebugBeginReturnValueLoop;

            public byte ConfigDebugIgnoreFocusLoss;

            public byte ConfigDebugIniSettings;

            public global::System.IntPtr BackendPlatformName;

            public global::System.IntPtr BackendRendererName;

            public global::System.IntPtr BackendPlatformUserData;

            public global::System.IntPtr BackendRendererUserData;

            public global::System.IntPtr BackendLanguageUserData;

            public byte WantCaptureMouse;

            public byte WantCaptureKeyboard;

            public byte WantTextInput;

            public byte WantSetMousePos;

            public byte WantSaveIniSettings;

            public byte NavActive;

            public byte NavVisible;

            public float Framerate;

            public int MetricsRenderVertices;

            public int MetricsRenderIndices;

            public int MetricsRenderWindows;

            public int MetricsActiveWindows;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal MouseDelta;

            public global::System.IntPtr Ctx;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal MousePos;

            /// <summary>
            /// Reserves 5 bytes inline for MouseDown. Only the first byte is named, so element i is
            /// read as ((byte*)&amp;MouseDown)[i] for i from 0 to 4.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 5)]
            [UnsafeValueType]
            public unsafe struct ad
            {
                public byte FixedElementField;
            }

            public ad MouseDown;

            public float MouseWheel;

            public float MouseWheelH;

            public global::welnevia.brarolin.ImGui.ImGuiMouseSource MouseSource;

            public uint MouseHoveredViewport;

            public byte KeyCtrl;

            public byte KeyShift;

            public byte KeyAlt;

            public byte KeySuper;

            public int KeyMods;

            /// <summary>
            /// Reserves 2464 bytes inline for KeysData. The single named byte only marks where the
            /// buffer starts, and everything past it is reached through a pointer.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 2464)]
            [UnsafeValueType]
            public unsafe struct m
            {
                public byte FixedElementField;
            }

            public m KeysData;

            public byte WantCaptureMouseUnlessPopupClose;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal MousePosPrev;

            /// <summary>
            /// 40 raw bytes for MouseClickedPos, addressed from its first byte. ai below reserves
            /// the same 40 bytes for MouseDragMaxDistanceAbs.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 40)]
            [UnsafeValueType]
            public unsafe struct aa
            {
                public byte FixedElementField;
            }

            public aa MouseClickedPos;

            /// <summary>
            /// 40 bytes with a double element leaves room for 40 / 8 = 5 doubles, indexed from the
            /// address of FixedElementField.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 40)]
            [UnsafeValueType]
            public unsafe struct ab
            {
                public double FixedElementField;
            }

            public ab MouseClickedTime;

            /// <summary>
            /// Same 5-byte inline shape as ad. ac, ak, ag and ah repeat it for MouseDoubleClicked,
            /// MouseReleased, MouseDownOwned and MouseDownOwnedUnlessPopupClose.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 5)]
            [UnsafeValueType]
            public unsafe struct o
            {
                public byte FixedElementField;
            }

            public o MouseClicked;

            [StructLayout(LayoutKind.Sequential, Size = 5)]
            [UnsafeValueType]
            public unsafe struct ac
            {
                public byte FixedElementField;
            }

            public ac MouseDoubleClicked;

            /// <summary>
            /// 10 bytes of ushort hold 10 / 2 = 5 elements. Struct u below has the same shape for
            /// MouseClickedLastCount.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 10)]
            [UnsafeValueType]
            public unsafe struct q
            {
                public ushort FixedElementField;
            }

            public q MouseClickedCount;

            [StructLayout(LayoutKind.Sequential, Size = 10)]
            [UnsafeValueType]
            public unsafe struct u
            {
                public ushort FixedElementField;
            }

            public u MouseClickedLastCount;

            [StructLayout(LayoutKind.Sequential, Size = 5)]
            [UnsafeValueType]
            public unsafe struct ak
            {
                public byte FixedElementField;
            }

            public ak MouseReleased;

            [StructLayout(LayoutKind.Sequential, Size = 5)]
            [UnsafeValueType]
            public unsafe struct ag
            {
                public byte FixedElementField;
            }

            public ag MouseDownOwned;

            [StructLayout(LayoutKind.Sequential, Size = 5)]
            [UnsafeValueType]
            public unsafe struct ah
            {
                public byte FixedElementField;
            }

            public ah MouseDownOwnedUnlessPopupClose;

            public byte MouseWheelRequestAxisSwap;

            public byte MouseCtrlLeftAsRightClick;

            /// <summary>
            /// 20 bytes of float hold 20 / 4 = 5 elements. af and aj repeat this layout for
            /// MouseDownDurationPrev and MouseDragMaxDistanceSqr.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 20)]
            [UnsafeValueType]
            public unsafe struct ae
            {
                public float FixedElementField;
            }

            public ae MouseDownDuration;

            [StructLayout(LayoutKind.Sequential, Size = 20)]
            [UnsafeValueType]
            public unsafe struct af
            {
                public float FixedElementField;
            }

            public af MouseDownDurationPrev;

            [StructLayout(LayoutKind.Sequential, Size = 40)]
            [UnsafeValueType]
            public unsafe struct ai
            {
                public byte FixedElementField;
            }

            public ai MouseDragMaxDistanceAbs;

            [StructLayout(LayoutKind.Sequential, Size = 20)]
            [UnsafeValueType]
            public unsafe struct aj
            {
                public float FixedElementField;
            }

            public aj MouseDragMaxDistanceSqr;

            public float PenPressure;

            public byte AppFocusLost;

            public byte AppAcceptingEvents;

            /// <summary>
            /// Signed byte, unlike the byte fields around it, so it can hold negative values.
            /// </summary>
            public sbyte BackendUsingLegacyKeyArrays;

            public byte BackendUsingLegacyNavInputArray;

            public ushort InputQueueSurrogate;

            public global::welnevia.brarolin.ImGui.ImVectorImWchar.__Internal InputQueueCharacters;

            /// <summary>
            /// Binds the cimgui export named in EntryPoint with the cdecl convention. It passes a
            /// destination pointer and a source pointer and returns a pointer.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiIO@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        /// <summary>
        /// Process-wide map from native address to wrapper, shared by every ImGuiIO. Weak
        /// references let a registered wrapper still be collected, so an entry can outlive its
        /// target. ConcurrentDictionary allows lookups and updates from several threads.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<global::welnevia.brarolin.ImGui.ImGuiIO>>
            NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<global::welnevia.brarolin.ImGui.ImGuiIO>>();

        /// <summary>
        /// Becomes true once a setter has stored a CoTaskMem buffer in IniFilename; only then does
        /// this wrapper free that pointer. The next three flags do the same for their own fields.
        /// </summary>
        private bool __IniFilename_OwnsNativeMemory = false;

        private bool __LogFilename_OwnsNativeMemory = false;

        private bool __BackendPlatformName_OwnsNativeMemory = false;

        private bool __BackendRendererName_OwnsNativeMemory = false;

        /// <summary>
        /// True when this wrapper allocated the block at __Instance and must release it with
        /// FreeHGlobal. False for wrappers over memory obtained elsewhere.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// Address every property reads and writes. It is IntPtr.Zero after construction from a
        /// null pointer and after Dispose.
        /// </summary>
        public IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Replaces any earlier entry for the same address, so the wrapper registered last is the
        /// one later lookups find.
        /// </summary>
        internal static void __RecordNativeToManagedMapping(IntPtr native, ImGuiIO @managed)
        {
            NativeToManagedMap[native] = new WeakReference<global::welnevia.brarolin.ImGui.ImGuiIO>(@managed);
        }

        /// <summary>
        /// Returns false both when no entry exists and when the entry's wrapper has been collected;
        /// in both cases managed is null.
        /// </summary>
        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImGuiIO @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        /// <summary>
        /// Builds a wrapper over native without taking ownership or registering it in the map.
        /// </summary>
        internal static ImGuiIO __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiIO((void*) native, skipVTables);
        }

        /// <summary>
        /// Checks in order: a zero pointer gives null, a live registered wrapper is reused,
        /// otherwise a new non-owning wrapper is built. For example, two calls with the same
        /// pointer and saveInstance false return two distinct objects. If the first call passes
        /// saveInstance true, the second returns that same object.
        /// </summary>
        internal static ImGuiIO __GetOrCreateInstance(IntPtr native, bool saveInstance = false,
            bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        /// <summary>
        /// Unlike the pointer overload, this copies the struct value into fresh unmanaged memory,
        /// so the result owns its block and is registered.
        /// </summary>
        internal static ImGuiIO __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiIO(native, skipVTables);
        }

        /// <summary>
        /// Allocates sizeof(__Internal) bytes with AllocHGlobal and writes the value into them. The
        /// caller must free them; Dispose does so once __ownsNativeInstance is set.
        /// </summary>
        private static void* __CopyValue(__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiIO.__Internal));
            *(global::welnevia.brarolin.ImGui.ImGuiIO.__Internal*) ret = native;
            return (void*) ret;
        }

        /// <summary>
        /// The chained constructor runs first and stores the copied block in __Instance. Only after
        /// that can this body mark ownership and register the address.
        /// </summary>
        private ImGuiIO(global::welnevia.brarolin.ImGui.ImGuiIO.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Borrows native: __ownsNativeInstance stays false and nothing is registered, so Dispose
        /// never frees this block. A null pointer leaves __Instance at zero.
        /// </summary>
        public ImGuiIO(void* native, bool skipVTables = false)
        {
            if ((IntPtr) native == IntPtr.Zero)
                return;
            __Instance = new IntPtr(native);
        }

        /// <summary>
        /// Allocates a new owned block of sizeof(__Internal) bytes and registers it; no field is
        /// written here.
        /// </summary>
        public ImGuiIO()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiIO.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Copies every byte of _0's block into a new owned block, including its pointer fields.
        /// </summary>
        public ImGuiIO(global::welnevia.brarolin.ImGui.ImGuiIO _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiIO.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((__Internal*) __Instance) = *((__Internal*) _0.__Instance);
            // For each string the source allocated itself, the setter gives this wrapper its own
            // UTF-8 copy. This wrapper's flag is still false, so the setter overwrites the copied
            // pointer without freeing the source's buffer. Strings the source did not allocate
            // stay as shared pointers, and this wrapper never frees them.
            if (_0.__IniFilename_OwnsNativeMemory)
                this.IniFilename = _0.IniFilename;
            if (_0.__LogFilename_OwnsNativeMemory)
                this.LogFilename = _0.LogFilename;
            if (_0.__BackendPlatformName_OwnsNativeMemory)
                this.BackendPlatformName = _0.BackendPlatformName;
            if (_0.__BackendRendererName_OwnsNativeMemory)
                this.BackendRendererName = _0.BackendRendererName;
        }

        /// <summary>
        /// Runs when a wrapper is collected without Dispose, so owned memory is still released.
        /// </summary>
        ~ImGuiIO()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Dispose has already zeroed __Instance, so the finalizer would do nothing;
            // suppressing it skips that pass.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Reads the pointer as UTF-8 up to its terminating zero; a zero pointer reads back as
        /// null.
        /// </summary>
        public string IniFilename
        {
            get => Marshal.PtrToStringUTF8(((global::welnevia.brarolin.ImGui.ImGuiIO.__Internal*) __Instance)->IniFilename);
            set
            {
                // Frees the previous buffer only if this wrapper allocated it, since a pointer
                // written by native code belongs to someone else.
                if (__IniFilename_OwnsNativeMemory)
                    Marshal.FreeCoTaskMem(((global::welnevia.brarolin.ImGui.ImGuiIO.__Internal*) __Instance)->IniFilename);
                ((global::welnevia.brarolin.ImGui.ImGuiIO.__Internal*) __Instance)->IniFilename = Marshal.StringToCoTaskMemUTF8(value);
                // Set even for a null value, for which StringToCoTaskMemUTF8 returns IntPtr.Zero,
                // and FreeCoTaskMem on zero does nothing.
                __IniFilename_OwnsNativeMemory = true;
            }
        }

        /// <summary>
        /// LogFilename, BackendPlatformName and BackendRendererName follow the same read and
        /// replace scheme as IniFilename, each with its own ownership flag.
        /// </summary>
        public string LogFilename
        {
            get => Marshal.PtrToStringUTF8(((global::welnevia.brarolin.ImGui.ImGuiIO.__Internal*) __Instance)->LogFilename);
            set
            {
                if (__LogFilename_OwnsNativeMemory)
                    Marshal.FreeCoTaskMem(((global::welnevia.brarolin.ImGui.ImGuiIO.__Internal*) __Instance)->LogFilename);
                ((global::welnevia.brarolin.ImGui.ImGuiIO.__Internal*) __Instance)->LogFilename = Marshal.StringToCoTaskMemUTF8(value);
                __LogFilename_OwnsNativeMemory = true;
            }
        }

        public string BackendPlatformName
        {
            get => Marshal.PtrToStringUTF8(((global::welnevia.brarolin.ImGui.ImGuiIO.__Internal*) __Instance)->BackendPlatformName);
            set
            {
                if (__BackendPlatformName_OwnsNativeMemory)
                    Marshal.FreeCoTaskMem(((global::welnevia.brarolin.ImGui.ImGuiIO.__Internal*) __Instance)->BackendPlatformName);
                ((global::welnevia.brarolin.ImGui.ImGuiIO.__Internal*) __Instance)->BackendPlatformName = Marshal.StringToCoTaskMemUTF8(value);
                __BackendPlatformName_OwnsNativeMemory = true;
            }
        }

        public string BackendRendererName
        {
            get => Marshal.PtrToStringUTF8(((global::welnevia.brarolin.ImGui.ImGuiIO.__Internal*) __Instance)->BackendRendererName);
            set
            {
                if (__BackendRendererName_OwnsNativeMemory)
                    Marshal.FreeCoTaskMem(((global::welnevia.brarolin.ImGui.ImGuiIO.__Internal*) __Instance)->BackendRendererName);
                ((global::welnevia.brarolin.ImGui.ImGuiIO.__Internal*) __Instance)->BackendRendererName = Marshal.StringToCoTaskMemUTF8(value);
                __BackendRendererName_OwnsNativeMemory = true;
            }
        }

        /// <summary>
        /// Returns at once when __Instance is zero, so any call after the first does nothing.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // Removes the entry when it is missing, dead or points to this wrapper. It keeps the
            // entry when another live wrapper is registered at the address, so disposing a
            // borrowed duplicate does not unregister that wrapper.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // Owned strings are freed before the block because their pointers are read out of the
            // block itself.
            if (__IniFilename_OwnsNativeMemory)
                Marshal.FreeCoTaskMem(((global::welnevia.brarolin.ImGui.ImGuiIO.__Internal*) __Instance)->IniFilename);
            if (__LogFilename_OwnsNativeMemory)
                Marshal.FreeCoTaskMem(((global::welnevia.brarolin.ImGui.ImGuiIO.__Internal*) __Instance)->LogFilename);
            if (__BackendPlatformName_OwnsNativeMemory)
                Marshal.FreeCoTaskMem(((global::welnevia.brarolin.ImGui.ImGuiIO.__Internal*) __Instance)->BackendPlatformName);
            if (__BackendRendererName_OwnsNativeMemory)
                Marshal.FreeCoTaskMem(((global::welnevia.brarolin.ImGui.ImGuiIO.__Internal*) __Instance)->BackendRendererName);
            // Borrowed blocks are left for whoever allocated them.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Zeroing marks the wrapper as released, so a later Dispose or the finalizer returns
            // early instead of freeing again.
            __Instance = IntPtr.Zero;
        }
    }
}
