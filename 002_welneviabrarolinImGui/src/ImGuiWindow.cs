/*
 * Wraps a block of unmanaged memory laid out as a native window record from the cimgui library,
 * and gives C# code a typed view of it through the nested __Internal struct. An instance either
 * owns its block or only points at memory owned elsewhere. It owns the block when the
 * parameterless, copy or by-value constructor allocates it with Marshal.AllocHGlobal, and Dispose
 * then releases it. It points at foreign memory when built from a raw pointer. A static table maps
 * each native address to a weak reference on its wrapper, so __GetOrCreateInstance can return the
 * live wrapper for an address instead of making a second one. Dispose drops that entry, frees
 * owned memory and zeroes __Instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace welnevia.brarolin.ImGui
{
    public unsafe class ImGuiWindow : IDisposable
    {
        /// <summary>
        /// Explicit offsets pin every field to a byte position. Pointer fields step by 8 bytes (Ctx
        /// at 0, Name at 8), so these offsets only fit a 64-bit process. The last field,
        /// DockTabItemRect, starts at 1152 and takes 16 bytes, ending exactly at the declared size
        /// of 1168.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 1168)]
        public struct __Internal
        {
            [FieldOffset(0)]
            public global::System.IntPtr Ctx;

            [FieldOffset(8)]
            public global::System.IntPtr Name;

            [FieldOffset(16)]
            public uint ID;

            [FieldOffset(20)]
            public int Flags;

            [FieldOffset(24)]
            public int FlagsPreviousFrame;

            [FieldOffset(28)]
            public int ChildFlags;

            /// <summary>
            /// Embedded by value in the 32 bytes up to Viewport at 64, so its own __Internal must
            /// stay 32 bytes or it would overlap the fields after it.
            /// </summary>
            [FieldOffset(32)]
            public global::welnevia.brarolin.ImGui.ImGuiWindowClass.__Internal WindowClass;

            [FieldOffset(64)]
            public global::System.IntPtr Viewport;

            [FieldOffset(72)]
            public uint ViewportId;

            [FieldOffset(76)]
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal ViewportPos;

            [FieldOffset(84)]
            public int ViewportAllowPlatformMonitorExtend;

            /// <summary>
            /// ImVec2 values take 8 bytes each, as the steady spacing from Pos at 88 through
            /// WindowPadding at 136 shows.
            /// </summary>
            [FieldOffset(88)]
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal Pos;

            [FieldOffset(96)]
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal Size;

            [FieldOffset(104)]
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal SizeFull;

            [FieldOffset(112)]
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal ContentSize;

            [FieldOffset(120)]
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal ContentSizeIdeal;

            [FieldOffset(128)]
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal ContentSizeExplicit;

            [FieldOffset(136)]
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal WindowPadding;

            [FieldOffset(144)]
            public float WindowRounding;

            [FieldOffset(148)]
            public float WindowBorderSize;

            [FieldOffset(152)]
            public float TitleBarHeight;

            [FieldOffset(156)]
            public float MenuBarHeight;

            [FieldOffset(160)]
            public float DecoOuterSizeX1;

            [FieldOffset(164)]
            public float DecoOuterSizeY1;

            [FieldOffset(168)]
            public float DecoOuterSizeX2;

            [FieldOffset(172)]
            public float DecoOuterSizeY2;

            [FieldOffset(176)]
            public float DecoInnerSizeX1;

            [FieldOffset(180)]
            public float DecoInnerSizeY1;

            [FieldOffset(184)]
            public int NameBufLen;

            [FieldOffset(188)]
            public uint MoveId;

            [FieldOffset(192)]
            public uint TabId;

            [FieldOffset(196)]
            public uint ChildId;

            [FieldOffset(200)]
            public uint PopupId;

            [FieldOffset(204)]
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal Scroll;

            [FieldOffset(212)]
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal ScrollMax;

            [FieldOffset(220)]
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal ScrollTarget;

            [FieldOffset(228)]
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal ScrollTargetCenterRatio;

            [FieldOffset(236)]
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal ScrollTargetEdgeSnapDist;

            [FieldOffset(244)]
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal ScrollbarSizes;

            /// <summary>
            /// The single-byte flags from here to HasCloseButton sit at consecutive offsets 252 to
            /// 266 and are declared as byte so each takes exactly one byte of the layout.
            /// </summary>
            [FieldOffset(252)]
            public byte ScrollbarX;

            [FieldOffset(253)]
            public byte ScrollbarY;

            [FieldOffset(254)]
            public byte ViewportOwned;

            [FieldOffset(255)]
            public byte Active;

            [FieldOffset(256)]
            public byte WasActive;

            [FieldOffset(257)]
            public byte WriteAccessed;

            [FieldOffset(258)]
            public byte Collapsed;

            [FieldOffset(259)]
            public byte WantCollapseToggle;

            [FieldOffset(260)]
            public byte SkipItems;

            [FieldOffset(261)]
            public byte SkipRefresh;

            [FieldOffset(262)]
            public byte Appearing;

            [FieldOffset(263)]
            public byte Hidden;

            [FieldOffset(264)]
            public byte IsFallbackWindow;

            [FieldOffset(265)]
            public byte IsExplicitChild;

            [FieldOffset(266)]
            public byte HasCloseButton;

            [FieldOffset(267)]
            public sbyte ResizeBorderHovered;

            [FieldOffset(268)]
            public sbyte ResizeBorderHeld;

            /// <summary>
            /// Byte 269 after ResizeBorderHeld is left unnamed, so this 2-byte short starts on an
            /// even offset.
            /// </summary>
            [FieldOffset(270)]
            public short BeginCount;

            [FieldOffset(272)]
            public short BeginCountPreviousFrame;

            [FieldOffset(274)]
            public short BeginOrderWithinParent;

            [FieldOffset(276)]
            public short BeginOrderWithinContext;

            [FieldOffset(278)]
            public short FocusOrder;

            [FieldOffset(280)]
            public sbyte AutoFitFramesX;

            [FieldOffset(281)]
            public sbyte AutoFitFramesY;

            [FieldOffset(282)]
            public byte AutoFitOnlyGrows;

            /// <summary>
            /// Byte 283 is skipped, which puts this 4-byte value on a 4-byte boundary at 284.
            /// </summary>
            [FieldOffset(284)]
            public global::welnevia.brarolin.ImGui.ImGuiDir AutoPosLastDirection;

            [FieldOffset(288)]
            public sbyte HiddenFramesCanSkipItems;

            [FieldOffset(289)]
            public sbyte HiddenFramesCannotSkipItems;

            [FieldOffset(290)]
            public sbyte HiddenFramesForRenderOnly;

            [FieldOffset(291)]
            public sbyte DisableInputsFrames;

            [FieldOffset(292)]
            public sbyte SetWindowPosAllowFlags;

            [FieldOffset(293)]
            public sbyte SetWindowSizeAllowFlags;

            [FieldOffset(294)]
            public sbyte SetWindowCollapsedAllowFlags;

            [FieldOffset(295)]
            public sbyte SetWindowDockAllowFlags;

            [FieldOffset(296)]
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal SetWindowPosVal;

            [FieldOffset(304)]
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal SetWindowPosPivot;

            [FieldOffset(312)]
            public global::welnevia.brarolin.ImGui.ImVectorImGuiID.__Internal IDStack;

            /// <summary>
            /// The temporary layout data is stored inline: 560 minus 328 gives 232 bytes, the Size
            /// declared on ImGuiWindowTempData.__Internal.
            /// </summary>
            [FieldOffset(328)]
            public global::welnevia.brarolin.ImGui.ImGuiWindowTempData.__Internal DC;

            /// <summary>
            /// ImRect values take 16 bytes each, as the spacing from 560 through 656 shows.
            /// </summary>
            [FieldOffset(560)]
            public global::welnevia.brarolin.ImGui.ImRect.__Internal OuterRectClipped;

            [FieldOffset(576)]
            public global::welnevia.brarolin.ImGui.ImRect.__Internal InnerRect;

            [FieldOffset(592)]
            public global::welnevia.brarolin.ImGui.ImRect.__Internal InnerClipRect;

            [FieldOffset(608)]
            public global::welnevia.brarolin.ImGui.ImRect.__Internal WorkRect;

            [FieldOffset(624)]
            public global::welnevia.brarolin.ImGui.ImRect.__Internal ParentWorkRect;

            [FieldOffset(640)]
            public global::welnevia.brarolin.ImGui.ImRect.__Internal ClipRect;

            [FieldOffset(656)]
            public global::welnevia.brarolin.ImGui.ImRect.__Internal ContentRegionRect;

            [FieldOffset(672)]
            public global::welnevia.brarolin.ImGui.ImVec2ih.__Internal HitTestHoleSize;

            [FieldOffset(676)]
            public global::welnevia.brarolin.ImGui.ImVec2ih.__Internal HitTestHoleOffset;

            [FieldOffset(680)]
            public int LastFrameActive;

            [FieldOffset(684)]
            public int LastFrameJustFocused;

            [FieldOffset(688)]
            public float LastTimeActive;

            [FieldOffset(692)]
            public float ItemWidthDefault;

            [FieldOffset(696)]
            public global::welnevia.brarolin.ImGui.ImGuiStorage.__Internal StateStorage;

            /// <summary>
            /// Embedded vector header spanning 16 bytes (712 to 728), the same size as
            /// ImVectorImGuiOldColumns.__Internal with its Size, Capacity and Data fields.
            /// </summary>
            [FieldOffset(712)]
            public global::welnevia.brarolin.ImGui.ImVectorImGuiOldColumns.__Internal ColumnsStorage;

            [FieldOffset(728)]
            public float FontWindowScale;

            [FieldOffset(732)]
            public float FontDpiScale;

            [FieldOffset(736)]
            public int SettingsOffset;

            /// <summary>
            /// Bytes 740 to 743 after SettingsOffset are unnamed, so this pointer starts on an
            /// 8-byte boundary.
            /// </summary>
            [FieldOffset(744)]
            public global::System.IntPtr DrawList;

            /// <summary>
            /// A whole draw-list record embedded by value, 200 bytes from 752 to 952, and distinct
            /// from the DrawList pointer field just above.
            /// </summary>
            [FieldOffset(752)]
            public global::welnevia.brarolin.ImGui.ImDrawList.__Internal DrawListInst;

            [FieldOffset(952)]
            public global::System.IntPtr ParentWindow;

            [FieldOffset(960)]
            public global::System.IntPtr ParentWindowInBeginStack;

            [FieldOffset(968)]
            public global::System.IntPtr RootWindow;

            [FieldOffset(976)]
            public global::System.IntPtr RootWindowPopupTree;

            [FieldOffset(984)]
            public global::System.IntPtr RootWindowDockTree;

            [FieldOffset(992)]
            public global::System.IntPtr RootWindowForTitleBarHighlight;

            [FieldOffset(1000)]
            public global::System.IntPtr RootWindowForNav;

            [FieldOffset(1008)]
            public global::System.IntPtr ParentWindowForFocusRoute;

            [FieldOffset(1016)]
            public global::System.IntPtr NavLastChildNavWindow;

            /// <summary>
            /// Fixed-size buffers are inline arrays that must be read in an unsafe context. Because
            /// the struct is reached through a pointer into the unmanaged block, they need no
            /// pinning. NavLastIds holds two uints, 8 bytes.
            /// </summary>
            [FieldOffset(1024)]
            public fixed uint NavLastIds[2];

            /// <summary>
            /// Kept as 32 raw bytes with no typed view, so callers must reinterpret the bytes
            /// themselves. The span equals two of the 16-byte ImRect values used elsewhere in this
            /// struct.
            /// </summary>
            [FieldOffset(1032)]
            public fixed byte NavRectRel[32];

            /// <summary>
            /// 16 raw bytes, likewise untyped; the next field starts at 1080.
            /// </summary>
            [FieldOffset(1064)]
            public fixed byte NavPreferredScoringPosRel[16];

            [FieldOffset(1080)]
            public uint NavRootFocusScopeId;

            [FieldOffset(1084)]
            public int MemoryDrawListIdxCapacity;

            [FieldOffset(1088)]
            public int MemoryDrawListVtxCapacity;

            [FieldOffset(1092)]
            public byte MemoryCompacted;

            /// <summary>
            /// The one-bit fields DockIsActive, DockNodeIsVisible, DockTabIsVisible and
            /// DockTabWantClose share this byte as bits 0 to 3.
            /// </summary>
            [FieldOffset(1093)]
            public byte _DockIsActive_DockNodeIsVisible_DockTabIsVisible_DockTabWantClose;

            /// <summary>
            /// Each of these four properties reads or writes one bit of the shared byte at 1093 and
            /// leaves the other bits untouched. Example: with the byte at 6 (binary 0110),
            /// DockIsActive reads 0, DockNodeIsVisible and DockTabIsVisible read 1, and
            /// DockTabWantClose reads 0.
            /// </summary>
            public byte DockIsActive
            {
                get => (byte) (_DockIsActive_DockNodeIsVisible_DockTabIsVisible_DockTabWantClose & 1);
                // Clears bit 0 with ~1 and ORs in only the lowest bit of value, so assigning 2
                // stores 0 and assigning 3 stores 1.
                set => _DockIsActive_DockNodeIsVisible_DockTabIsVisible_DockTabWantClose = (byte) ((_DockIsActive_DockNodeIsVisible_DockTabIsVisible_DockTabWantClose & ~1) | (value & 1));
            }

            public byte DockNodeIsVisible
            {
                get => (byte) ((_DockIsActive_DockNodeIsVisible_DockTabIsVisible_DockTabWantClose >> 1) & 1);
                // Clears bit 1 with ~2, then shifts the low bit of value into place: assigning 1
                // when the byte is 8 gives 8 | 2 = 10.
                set => _DockIsActive_DockNodeIsVisible_DockTabIsVisible_DockTabWantClose = (byte) ((_DockIsActive_DockNodeIsVisible_DockTabIsVisible_DockTabWantClose & ~2) | ((value & 1) << 1));
            }

            public byte DockTabIsVisible
            {
                get => (byte) ((_DockIsActive_DockNodeIsVisible_DockTabIsVisible_DockTabWantClose >> 2) & 1);
                set => _DockIsActive_DockNodeIsVisible_DockTabIsVisible_DockTabWantClose = (byte) ((_DockIsActive_DockNodeIsVisible_DockTabIsVisible_DockTabWantClose & ~4) | ((value & 1) << 2));
            }

            public byte DockTabWantClose
            {
                get => (byte) ((_DockIsActive_DockNodeIsVisible_DockTabIsVisible_DockTabWantClose >> 3) & 1);
                // Assigning 1 when the byte is 6 gives (6 & ~8) | 8 = 14, with bits 1 and 2 kept
                // as they were.
                set => _DockIsActive_DockNodeIsVisible_DockTabIsVisible_DockTabWantClose = (byte) ((_DockIsActive_DockNodeIsVisible_DockTabIsVisible_DockTabWantClose & ~8) | ((value & 1) << 3));
            }

            [FieldOffset(1094)]
            public short DockOrder;

            [FieldOffset(1096)]
            public global::welnevia.brarolin.ImGui.ImGuiWindowDockStyle.__Internal DockStyle;

            /// <summary>
            /// Plain addresses into native memory: the wrapper neither frees nor tracks what they
            /// point to.
            /// </summary>
            [FieldOffset(1128)]
            public global::System.IntPtr DockNode;

            [FieldOffset(1136)]
            public global::System.IntPtr DockNodeAsHost;

            [FieldOffset(1144)]
            public uint DockId;

            [FieldOffset(1148)]
            public int DockTabItemStatusFlags;

            [FieldOffset(1152)]
            public global::welnevia.brarolin.ImGui.ImRect.__Internal DockTabItemRect;

            /// <summary>
            /// Binds an entry point in the native cimgui library using the C calling convention. It
            /// takes a destination instance pointer and a second pointer and returns a pointer. The
            /// attribute skips the runtime's security stack walk on each call.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiWindow@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        /// <summary>
        /// Address of the native record. It is IntPtr.Zero when the wrapper was built from a null
        /// pointer or has been disposed. The protected setter keeps repointing to this class and
        /// derived classes.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// True only when this wrapper allocated the block itself and so must free it. Wrappers
        /// built from a raw pointer leave it false.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// Shared by every ImGuiWindow wrapper and keyed by native address. Weak references let
        /// listed wrappers still be collected, and ConcurrentDictionary allows access from several
        /// threads.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiWindow>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiWindow>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImGuiWindow @managed)
        {
            // Indexer assignment overwrites any earlier entry for the same address, so the most
            // recently recorded wrapper wins.
            NativeToManagedMap[native] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiWindow>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiWindow @managed)
        {
            @managed = default;
            // Fails when no entry exists or when its wrapper has been collected. In both cases
            // managed stays null because of the default assignment above.
            return NativeToManagedMap.TryGetValue(native, out var weakManaged) && weakManaged.TryGetTarget(out @managed);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiWindow __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            // Builds a wrapper around the given address without copying, owning or recording it.
            return new global::welnevia.brarolin.ImGui.ImGuiWindow((global::welnevia.brarolin.ImGui.ImGuiWindow.__Internal*) native, skipVTables);
        }

        /// <summary>
        /// Zero gives null, and a live recorded wrapper is returned as is. Otherwise a new
        /// non-owning wrapper is made and recorded only when saveInstance is true. With
        /// saveInstance false, two calls for the same unrecorded address yield two distinct
        /// wrappers.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiWindow __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiWindow __CreateInstance(global::welnevia.brarolin.ImGui.ImGuiWindow.__Internal native, bool skipVTables = false)
        {
            // The struct arrives by value, and the private constructor below copies it into a
            // fresh owned block.
            return new global::welnevia.brarolin.ImGui.ImGuiWindow(native, skipVTables);
        }

        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImGuiWindow.__Internal native)
        {
            // Allocates exactly sizeof(__Internal) bytes, 1168 here, and writes the struct into
            // them. Ownership of the returned pointer passes to the caller.
            var ret = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiWindow.__Internal));
            *(global::welnevia.brarolin.ImGui.ImGuiWindow.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Chains to the pointer constructor to set __Instance. It then marks the block as owned
        /// and records it, because that constructor does neither.
        /// </summary>
        private ImGuiWindow(global::welnevia.brarolin.ImGui.ImGuiWindow.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiWindow(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at IntPtr.Zero, so Dispose on this wrapper does
            // nothing.
            if (native == null)
                return;
            // Only stores the address. The memory stays with whoever supplied it and is never
            // freed here.
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiWindow()
        {
            // AllocHGlobal does not zero the block, so every field holds leftover bytes until
            // something writes it.
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiWindow.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Allocates a new owned block and copies all 1168 bytes from the source. Pointer fields
        /// such as Name or DrawList are copied as addresses, so both records then point at the same
        /// native targets. A null argument throws NullReferenceException at the copy, when
        /// _0.__Instance is read.
        /// </summary>
        public ImGuiWindow(global::welnevia.brarolin.ImGui.ImGuiWindow _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiWindow.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImGuiWindow.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImGuiWindow.__Internal*) _0.__Instance);
        }

        ~ImGuiWindow()
        {
            // Runs only if Dispose was never called, and frees owned memory at finalization.
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Suppressing finalization stops the finalizer from repeating the cleanup. The zero
            // check in the worker also makes repeated Dispose calls harmless.
            global::System.GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // After the first call __Instance is zero, so later calls return here.
            if (__Instance == global::System.IntPtr.Zero)
                return;
            global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiWindow> value;
            // Removes the entry only if it is absent, dead or belongs to this wrapper. Disposing
            // one wrapper therefore leaves in place another wrapper recorded for the same address.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out value);
            // Only the block itself is freed; memory reached through its pointer fields is left
            // alone, and non-owning wrappers free nothing.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = global::System.IntPtr.Zero;
        }
    }
}
