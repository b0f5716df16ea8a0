/*
 * Wraps a block of unmanaged memory laid out as the __Internal struct and records whether this
 * wrapper allocated it. A wrapper is made in one of two ways. It can wrap an existing address,
 * which leaves ownership elsewhere. Or it can allocate its own block with Marshal.AllocHGlobal,
 * either empty, copied from another wrapper, or copied from a struct value, and then it frees that
 * block on Dispose or finalization. A static map of weak references lets __GetOrCreateInstance
 * return the wrapper already registered for an address. LogNextPrefix and LogNextSuffix convert
 * between UTF-8 pointers stored in the block and .NET strings, and per-property flags record which
 * of those pointers this wrapper must free.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.InteropServices;

    public unsafe partial class ImGuiContext : IDisposable
    {
        /// <summary>
        /// Sequential layout puts each field after the previous one in declaration order. Size =
        /// 11048 fixes sizeof(__Internal), which every allocation in this class uses. Adding,
        /// removing, retyping or reordering a field shifts every later offset that the pointer
        /// casts below read and write.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 11048)]
        public struct __Internal
        {
            public byte Initialized;

            public byte FontAtlasOwnedByContext;

            /// <summary>
            /// IO, PlatformIO and Style are whole structs embedded by value. Their bytes count
            /// toward the 11048, and a copy of the context copies them along with everything else.
            /// </summary>
            public global::welnevia.brarolin.ImGui.ImGuiIO.__Internal IO;

            public global::welnevia.brarolin.ImGui.ImGuiPlatformIO.__Internal PlatformIO;

            public global::welnevia.brarolin.ImGui.ImGuiStyle.__Internal Style;

            public int ConfigFlagsCurrFrame;

            public int ConfigFlagsLastFrame;

            /// <summary>
            /// Pointer-sized fields like this one hold only an address, so a bitwise copy of the
            /// context duplicates the address and not the data it points to.
            /// </summary>
            public global::System.IntPtr Font;

            public float FontSize;

            public float FontBaseSize;

            public float FontScale;

            public float CurrentDpiScale;

            public global::welnevia.brarolin.ImGui.ImDrawListSharedData.__Internal DrawListSharedData;

            public double Time;

            public int FrameCount;

            public int FrameCountEnded;

            public int FrameCountPlatformEnded;

            public int FrameCountRendered;

            public byte WithinFrameScope;

            public byte WithinFrameScopeWithImplicitWindow;

            public byte WithinEndChild;

            public byte GcCompactAll;

            public byte TestEngineHookItems;

            public global::System.IntPtr TestEngine;

            /// <summary>
            /// Inline buffer: the struct is sized to 16 bytes but declares one sbyte element.
            /// ContextName therefore occupies 16 bytes in place, and the declared field names only
            /// the first of them.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 16)]
            [global::System.Runtime.CompilerServices.UnsafeValueType]
            public struct _ContextName_e__FixedBuffer
            {
                public sbyte FixedElementField;
            }

            public __Internal.@_ContextName_e__FixedBuffer ContextName;

            public global::welnevia.brarolin.ImGui.ImVectorImGuiInputEvent.__Internal InputEventsQueue;

            public global::welnevia.brarolin.ImGui.ImVectorImGuiInputEvent.__Internal InputEventsTrail;

            public global::welnevia.brarolin.ImGui.ImGuiMouseSource InputEventsNextMouseSource;

            public uint InputEventsNextEventId;

            public global::welnevia.brarolin.ImGui.ImVectorImGuiWindowPtr.__Internal Windows;

            public global::welnevia.brarolin.ImGui.ImVectorImGuiWindowPtr.__Internal WindowsFocusOrder;

            public global::welnevia.brarolin.ImGui.ImVectorImGuiWindowPtr.__Internal WindowsTempSortBuffer;

            public global::welnevia.brarolin.ImGui.ImVectorImGuiWindowStackData.__Internal CurrentWindowStack;

            public global::welnevia.brarolin.ImGui.ImGuiStorage.__Internal WindowsById;

            public int WindowsActiveCount;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal WindowsHoverPadding;

            public uint DebugBreakInWindow;

            public global::System.IntPtr CurrentWindow;

            public global::System.IntPtr HoveredWindow;

            public global::System.IntPtr HoveredWindowUnderMovingWindow;

            public global::System.IntPtr HoveredWindowBeforeClear;

            public global::System.IntPtr MovingWindow;

            public global::System.IntPtr WheelingWindow;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal WheelingWindowRefMousePos;

            public int WheelingWindowStartFrame;

            public int WheelingWindowScrolledFrame;

            public float WheelingWindowReleaseTimer;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal WheelingWindowWheelRemainder;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal WheelingAxisAvg;

            public uint DebugDrawIdConflicts;

            public uint DebugHookIdInfo;

            public uint HoveredId;

            public uint HoveredIdPreviousFrame;

            public int HoveredIdPreviousFrameItemCount;

            public float HoveredIdTimer;

            public float HoveredIdNotActiveTimer;

            public byte HoveredIdAllowOverlap;

            public byte HoveredIdIsDisabled;

            public byte ItemUnclipByLog;

            public uint ActiveId;

            public uint ActiveIdIsAlive;

            public float ActiveIdTimer;

            public byte ActiveIdIsJustActivated;

            public byte ActiveIdAllowOverlap;

            public byte ActiveIdNoClearOnFocusLoss;

            public byte ActiveIdHasBeenPressedBefore;

            public byte ActiveIdHasBeenEditedBefore;

            public byte ActiveIdHasBeenEditedThisFrame;

            public byte ActiveIdFromShortcut;

            public int ActiveIdMouseButton;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal ActiveIdClickOffset;

            public global::System.IntPtr ActiveIdWindow;

            public global::welnevia.brarolin.ImGui.ImGuiInputSource ActiveIdSource;

            public uint ActiveIdPreviousFrame;

            public byte ActiveIdPreviousFrameIsAlive;

            public byte ActiveIdPreviousFrameHasBeenEditedBefore;

            public global::System.IntPtr ActiveIdPreviousFrameWindow;

            public uint LastActiveId;

            public float LastActiveIdTimer;

            public double LastKeyModsChangeTime;

            public double LastKeyModsChangeFromNoneTime;

            public double LastKeyboardKeyPressTime;

            public global::welnevia.brarolin.ImGui.ImBitArrayImGuiKeyNamedKeyCOUNT__lessImGuiKeyNamedKeyBEGIN.__Internal KeysMayBeCharInput;

            /// <summary>
            /// Reserves 1848 bytes inline. The declared byte field is only the first byte, and the
            /// rest are reached by offset from its address.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 1848)]
            [global::System.Runtime.CompilerServices.UnsafeValueType]
            public struct _KeysOwnerData_e__FixedBuffer
            {
                public byte FixedElementField;
            }

            public __Internal._KeysOwnerData_e__FixedBuffer KeysOwnerData;

            public global::welnevia.brarolin.ImGui.ImGuiKeyRoutingTable.__Internal KeysRoutingTable;

            public uint ActiveIdUsingNavDirMask;

            public byte ActiveIdUsingAllKeyboardKeys;

            public int DebugBreakInShortcutRouting;

            public uint CurrentFocusScopeId;

            public int CurrentItemFlags;

            public uint DebugLocateId;

            public global::welnevia.brarolin.ImGui.ImGuiNextItemData.__Internal NextItemData;

            public global::welnevia.brarolin.ImGui.ImGuiLastItemData.__Internal LastItemData;

            public global::welnevia.brarolin.ImGui.ImGuiNextWindowData.__Internal NextWindowData;

            public byte DebugShowGroupRects;

            public int DebugFlashStyleColorIdx;

            public global::welnevia.brarolin.ImGui.ImVectorImGuiColorMod.__Internal ColorStack;

            public global::welnevia.brarolin.ImGui.ImVectorImGuiStyleMod.__Internal StyleVarStack;

            public global::welnevia.brarolin.ImGui.ImVectorImFontPtr.__Internal FontStack;

            public global::welnevia.brarolin.ImGui.ImVectorImGuiFocusScopeData.__Internal FocusScopeStack;

            public global::welnevia.brarolin.ImGui.ImVectorImGuiItemFlags.__Internal ItemFlagsStack;

            public global::welnevia.brarolin.ImGui.ImVectorImGuiGroupData.__Internal GroupStack;

            public global::welnevia.brarolin.ImGui.ImVectorImGuiPopupData.__Internal OpenPopupStack;

            public global::welnevia.brarolin.ImGui.ImVectorImGuiPopupData.__Internal BeginPopupStack;

            public global::welnevia.brarolin.ImGui.ImVectorImGuiTreeNodeStackData.__Internal TreeNodeStack;

            public global::welnevia.brarolin.ImGui.ImVectorImGuiViewportPPtr.__Internal Viewports;

            public global::System.IntPtr CurrentViewport;

            public global::System.IntPtr MouseViewport;

            public global::System.IntPtr MouseLastHoveredViewport;

            public uint PlatformLastFocusedViewportId;

            public global::welnevia.brarolin.ImGui.ImGuiPlatformMonitor.__Internal FallbackMonitor;

            public global::welnevia.brarolin.ImGui.ImRect.__Internal PlatformMonitorsFullWorkRect;

            public int ViewportCreatedCount;

            public int PlatformWindowsCreatedCount;

            public int ViewportFocusedStampCount;

            public global::System.IntPtr NavWindow;

            public uint NavId;

            public uint NavFocusScopeId;

            public global::welnevia.brarolin.ImGui.ImGuiNavLayer NavLayer;

            public uint NavActivateId;

            public uint NavActivateDownId;

            public uint NavActivatePressedId;

            public int NavActivateFlags;

            public global::welnevia.brarolin.ImGui.ImVectorImGuiFocusScopeData.__Internal NavFocusRoute;

            public uint NavHighlightActivatedId;

            public float NavHighlightActivatedTimer;

            public uint NavNextActivateId;

            public int NavNextActivateFlags;

            public global::welnevia.brarolin.ImGui.ImGuiInputSource NavInputSource;

            public long NavLastValidSelectionUserData;

            public byte NavIdIsAlive;

            public byte NavMousePosDirty;

            public byte NavDisableHighlight;

            public byte NavDisableMouseHover;

            public byte NavAnyRequest;

            public byte NavInitRequest;

            public byte NavInitRequestFromMove;

            public global::welnevia.brarolin.ImGui.ImGuiNavItemData.__Internal NavInitResult;

            public byte NavMoveSubmitted;

            public byte NavMoveScoringItems;

            public byte NavMoveForwardToNextFrame;

            public int NavMoveFlags;

            public int NavMoveScrollFlags;

            public int NavMoveKeyMods;

            public global::welnevia.brarolin.ImGui.ImGuiDir NavMoveDir;

            public global::welnevia.brarolin.ImGui.ImGuiDir NavMoveDirForDebug;

            public global::welnevia.brarolin.ImGui.ImGuiDir NavMoveClipDir;

            public global::welnevia.brarolin.ImGui.ImRect.__Internal NavScoringRect;

            public global::welnevia.brarolin.ImGui.ImRect.__Internal NavScoringNoClipRect;

            public int NavScoringDebugCount;

            public int NavTabbingDir;

            public int NavTabbingCounter;

            public global::welnevia.brarolin.ImGui.ImGuiNavItemData.__Internal NavMoveResultLocal;

            public global::welnevia.brarolin.ImGui.ImGuiNavItemData.__Internal NavMoveResultLocalVisible;

            public global::welnevia.brarolin.ImGui.ImGuiNavItemData.__Internal NavMoveResultOther;

            public global::welnevia.brarolin.ImGui.ImGuiNavItemData.__Internal NavTabbingResultFirst;

            public uint NavJustMovedFromFocusScopeId;

            public uint NavJustMovedToId;

            public uint NavJustMovedToFocusScopeId;

            public int NavJustMovedToKeyMods;

            public byte NavJustMovedToIsTabbing;

            public byte NavJustMovedToHasSelectionData;

            public int ConfigNavWindowingKeyNext;

            public int ConfigNavWindowingKeyPrev;

            public global::System.IntPtr NavWindowingTarget;

            public global::System.IntPtr NavWindowingTargetAnim;

            public global::System.IntPtr NavWindowingListWindow;

            public float NavWindowingTimer;

            public float NavWindowingHighlightAlpha;

            public byte NavWindowingToggleLayer;

            public global::welnevia.brarolin.ImGui.ImGuiKey NavWindowingToggleKey;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal NavWindowingAccumDeltaPos;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal NavWindowingAccumDeltaSize;

            public float DimBgRatio;

            public byte DragDropActive;

            public byte DragDropWithinSource;

            public byte DragDropWithinTarget;

            public int DragDropSourceFlags;

            public int DragDropSourceFrameCount;

            public int DragDropMouseButton;

            public global::welnevia.brarolin.ImGui.ImGuiPayload.__Internal DragDropPayload;

            public global::welnevia.brarolin.ImGui.ImRect.__Internal DragDropTargetRect;

            public global::welnevia.brarolin.ImGui.ImRect.__Internal DragDropTargetClipRect;

            public uint DragDropTargetId;

            public int DragDropAcceptFlags;

            public float DragDropAcceptIdCurrRectSurface;

            public uint DragDropAcceptIdCurr;

            public uint DragDropAcceptIdPrev;

            public int DragDropAcceptFrameCount;

            public uint DragDropHoldJustPressedId;

            public global::welnevia.brarolin.ImGui.ImVector_unsigned_char.__Internal DragDropPayloadBufHeap;

            /// <summary>
            /// Same inline-buffer pattern: 16 bytes reserved in place behind a single declared
            /// byte.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 16)]
            [global::System.Runtime.CompilerServices.UnsafeValueType]
            public struct _DragDropPayloadBufLocal_e__FixedBuffer
            {
                public byte FixedElementField;
            }

            public __Internal._DragDropPayloadBufLocal_e__FixedBuffer DragDropPayloadBufLocal;

            public int ClipperTempDataStacked;

            public global::welnevia.brarolin.ImGui.ImVectorImGuiListClipperData.__Internal ClipperTempData;

            public global::System.IntPtr CurrentTable;

            public uint DebugBreakInTable;

            public int TablesTempDataStacked;

            public global::welnevia.brarolin.ImGui.ImVectorImGuiTableTempData.__Internal TablesTempData;

            public global::welnevia.brarolin.ImGui.ImPoolImGuiTable.__Internal Tables;

            public global::welnevia.brarolin.ImGui.ImVector_float.__Internal TablesLastTimeActive;

            public global::welnevia.brarolin.ImGui.ImVectorImDrawChannel.__Internal DrawChannelsTempMergeBuffer;

            public global::System.IntPtr CurrentTabBar;

            public global::welnevia.brarolin.ImGui.ImPoolImGuiTabBar.__Internal TabBars;

            public global::welnevia.brarolin.ImGui.ImVectorImGuiPtrOrIndex.__Internal CurrentTabBarStack;

            public global::welnevia.brarolin.ImGui.ImVectorImGuiShrinkWidthItem.__Internal ShrinkWidthBuffer;

            public global::welnevia.brarolin.ImGui.ImGuiBoxSelectState.__Internal BoxSelectState;

            public global::System.IntPtr CurrentMultiSelect;

            public int MultiSelectTempDataStacked;

            public global::welnevia.brarolin.ImGui.ImVectorImGuiMultiSelectTempData.__Internal MultiSelectTempData;

            public global::welnevia.brarolin.ImGui.ImPoolImGuiMultiSelectState.__Internal MultiSelectStorage;

            public uint HoverItemDelayId;

            public uint HoverItemDelayIdPreviousFrame;

            public float HoverItemDelayTimer;

            public float HoverItemDelayClearTimer;

            public uint HoverItemUnlockedStationaryId;

            public uint HoverWindowUnlockedStationaryId;

            public int MouseCursor;

            public float MouseStationaryTimer;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal MouseLastValidPos;

            public global::welnevia.brarolin.ImGui.ImGuiInputTextState.__Internal InputTextState;

            public global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState.__Internal InputTextDeactivatedState;

            public global::welnevia.brarolin.ImGui.ImFont.__Internal InputTextPasswordFont;

            public uint TempInputId;

            public global::welnevia.brarolin.ImGui.ImGuiDataTypeStorage.__Internal DataTypeZeroValue;

            public int BeginMenuDepth;

            public int BeginComboDepth;

            public int ColorEditOptions;

            public uint ColorEditCurrentID;

            public uint ColorEditSavedID;

            public float ColorEditSavedHue;

            public float ColorEditSavedSat;

            public uint ColorEditSavedColor;

            public global::welnevia.brarolin.ImGui.ImVec4.__Internal ColorPickerRef;

            public global::welnevia.brarolin.ImGui.ImGuiComboPreviewData.__Internal ComboPreviewData;

            public global::welnevia.brarolin.ImGui.ImRect.__Internal WindowResizeBorderExpectedRect;

            public byte WindowResizeRelativeMode;

            public short ScrollbarSeekMode;

            public float ScrollbarClickDeltaToGrabCenter;

            public float SliderGrabClickOffset;

            public float SliderCurrentAccum;

            public byte SliderCurrentAccumDirty;

            public byte DragCurrentAccumDirty;

            public float DragCurrentAccum;

            public float DragSpeedDefaultRatio;

            public float DisabledAlphaBackup;

            public short DisabledStackSize;

            public short LockMarkEdited;

            public short TooltipOverrideCount;

            public global::System.IntPtr TooltipPreviousWindow;

            public global::welnevia.brarolin.ImGui.ImVector_char.__Internal ClipboardHandlerData;

            public global::welnevia.brarolin.ImGui.ImVectorImGuiID.__Internal MenusIdSubmittedThisFrame;

            public global::welnevia.brarolin.ImGui.ImGuiTypingSelectState.__Internal TypingSelectState;

            public global::welnevia.brarolin.ImGui.ImGuiPlatformImeData.__Internal PlatformImeData;

            public global::welnevia.brarolin.ImGui.ImGuiPlatformImeData.__Internal PlatformImeDataPrev;

            public uint PlatformImeViewport;

            public global::welnevia.brarolin.ImGui.ImGuiDockContext.__Internal DockContext;

            public global::System.IntPtr DockNodeWindowMenuHandler;

            public byte SettingsLoaded;

            public float SettingsDirtyTimer;

            public global::welnevia.brarolin.ImGui.ImGuiTextBuffer.__Internal SettingsIniData;

            public global::welnevia.brarolin.ImGui.ImVectorImGuiSettingsHandler.__Internal SettingsHandlers;

            public global::welnevia.brarolin.ImGui.ImChunkStreamImGuiWindowSettings.__Internal SettingsWindows;

            public global::welnevia.brarolin.ImGui.ImChunkStreamImGuiTableSettings.__Internal SettingsTables;

            /// <summary>
            /// Hooks embeds a header with the layout of ImVectorImGuiContextHook.__Internal (Size,
            /// Capacity, Data). Copying the context therefore shares the same Data pointer instead
            /// of duplicating the elements.
            /// </summary>
            public global::welnevia.brarolin.ImGui.ImVectorImGuiContextHook.__Internal Hooks;

            public uint HookIdNext;

            /// <summary>
            /// This native pointer is separate from the managed LocalizationTable property, which
            /// neither reads nor writes it.
            /// </summary>
            public global::System.IntPtr LocalizationTable;

            public byte LogEnabled;

            public global::welnevia.brarolin.ImGui.ImGuiLogType LogType;

            public global::System.IntPtr LogFile;

            public global::welnevia.brarolin.ImGui.ImGuiTextBuffer.__Internal LogBuffer;

            /// <summary>
            /// LogNextPrefix and LogNextSuffix hold the UTF-8 pointers that the same-named
            /// properties read and replace. Whether this wrapper frees them depends on its two
            /// ownership flags.
            /// </summary>
            public global::System.IntPtr LogNextPrefix;

            public global::System.IntPtr LogNextSuffix;

            public float LogLinePosY;

            public byte LogLineFirstItem;

            public int LogDepthRef;

            public int LogDepthToExpand;

            public int LogDepthToExpandDefault;

            public global::System.IntPtr ErrorCallback;

            public global::System.IntPtr ErrorCallbackUserData;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal ErrorTooltipLockedPos;

            public byte ErrorFirst;

            public int ErrorCountCurrentFrame;

            public global::welnevia.brarolin.ImGui.ImGuiErrorRecoveryState.__Internal StackSizesInNewFrame;

            public global::System.IntPtr StackSizesInBeginForCurrentWindow;

            public int DebugDrawIdConflictsCount;

            public int DebugLogFlags;

            public global::welnevia.brarolin.ImGui.ImGuiTextBuffer.__Internal DebugLogBuf;

            public global::welnevia.brarolin.ImGui.ImGuiTextIndex.__Internal DebugLogIndex;

            public int DebugLogSkippedErrors;

            public int DebugLogAutoDisableFlags;

            public byte DebugLogAutoDisableFrames;

            public byte DebugLocateFrames;

            public byte DebugBreakInLocateId;

            public int DebugBreakKeyChord;

            public sbyte DebugBeginReturnValueCullDepth;

            public byte DebugItemPickerActive;

            public byte DebugItemPickerMouseButton;

            public uint DebugItemPickerBreakId;

            public float DebugFlashStyleColorTime;

            public global::welnevia.brarolin.ImGui.ImVec4.__Internal DebugFlashStyleColorBackup;

            public global::welnevia.brarolin.ImGui.ImGuiMetricsConfig.__Internal DebugMetricsConfig;

            public global::welnevia.brarolin.ImGui.ImGuiIDStackTool.__Internal DebugIDStackTool;

            public global::welnevia.brarolin.ImGui.ImGuiDebugAllocInfo.__Internal DebugAllocInfo;

            public global::System.IntPtr DebugHoveredDockNode;

            /// <summary>
            /// 240 bytes of float elements, which gives room for 60 values (240 / 4) stored inline
            /// in the context.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 240)]
            [global::System.Runtime.CompilerServices.UnsafeValueType]
            public struct _FramerateSecPerFrame_e__FixedBuffer
            {
                public float FixedElementField;
            }

            public __Internal._FramerateSecPerFrame_e__FixedBuffer FramerateSecPerFrame;

            public int FramerateSecPerFrameIdx;

            public int FramerateSecPerFrameCount;

            public float FramerateSecPerFrameAccum;

            public int WantCaptureMouseNextFrame;

            public int WantCaptureKeyboardNextFrame;

            public int WantTextInputNextFrame;

            public global::welnevia.brarolin.ImGui.ImVector_char.__Internal TempBuffer;

            /// <summary>
            /// 64 bytes of sbyte reserved inline; only the first element has a declared name.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 64)]
            [global::System.Runtime.CompilerServices.UnsafeValueType]
            public struct _TempKeychordName_e__FixedBuffer
            {
                public sbyte FixedElementField;
            }

            public __Internal._TempKeychordName_e__FixedBuffer TempKeychordName;

            /// <summary>
            /// Imports a function from the cimgui native library with the Cdecl calling convention
            /// and an explicit entry point symbol. It takes a destination instance pointer and a
            /// source pointer and returns a pointer.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiContext@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        /// <summary>
        /// One map per class, keyed by native address. It holds weak references so that an entry
        /// does not keep its wrapper alive; once the wrapper is collected, lookups for that address
        /// fail until a new one is recorded.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiContext>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiContext>>();

        /// <summary>
        /// The indexer overwrites any existing entry, so recording a second wrapper for the same
        /// address replaces the first. The last one recorded is the one returned afterwards.
        /// </summary>
        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImGuiContext @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiContext>(@managed);
        }

        /// <summary>
        /// Returns false with a null wrapper when the address has no entry or when the referenced
        /// wrapper has already been collected.
        /// </summary>
        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiContext @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiContext>? wr) && wr.TryGetTarget(out @managed);
        }

        /// <summary>
        /// Address of the wrapped struct. It stays zero when the pointer constructor received null,
        /// and Dispose resets it to zero.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }

        #pragma warning disable CS0109 // Member does not hide an inherited member; new keyword is required
        /// <summary>
        /// True only for wrappers that allocated their own block: the parameterless, copy and
        /// struct-value constructors. Wrappers of an existing address leave it false, so Dispose
        /// never frees memory it did not allocate.
        /// </summary>
        protected bool __ownsNativeInstance;
        #pragma warning restore CS0109

        /// <summary>
        /// Wraps the address without registering it and without taking ownership, so every call
        /// yields a new wrapper object.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiContext __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiContext((void*) native, skipVTables);
        }

        /// <summary>
        /// Returns null for a zero address and returns the live registered wrapper if there is one.
        /// Otherwise it creates a non-owning wrapper and registers it only when saveInstance is
        /// true. For example, two calls for an unregistered address with saveInstance false return
        /// two distinct wrappers, while with true the second call returns the first wrapper.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiContext __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        /// <summary>
        /// Unlike the pointer overload, this one copies the struct value into fresh memory that the
        /// new wrapper owns and registers.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiContext __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiContext(native, skipVTables);
        }

        /// <summary>
        /// Allocates sizeof(__Internal) bytes with Marshal.AllocHGlobal, which throws
        /// OutOfMemoryException on failure. It then writes the value into that block, so the caller
        /// receives an independent copy that must later be released with FreeHGlobal.
        /// </summary>
        private static void* __CopyValue(__Internal native)
        {
            var ret = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(__Internal));
            *(__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// The chained constructor runs first and sets __Instance to the copied block. Only after
        /// that can ownership be claimed and the mapping recorded under that address.
        /// </summary>
        private ImGuiContext(__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// A null pointer leaves __Instance at zero, so the wrapper is inert and Dispose returns
        /// immediately. Otherwise the address is stored without ownership.
        /// </summary>
        public ImGuiContext(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        /// <summary>
        /// Allocates a full-size block that this wrapper owns and registers under its new address.
        /// </summary>
        public ImGuiContext()
        {
            __Instance = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Copies all 11048 bytes of the source block bitwise into a new owned block. Embedded
        /// headers and pointers are copied as addresses, so both contexts point at the same
        /// external data.
        /// </summary>
        public unsafe ImGuiContext(global::welnevia.brarolin.ImGui.ImGuiContext _0)
        {
            __Instance = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((__Internal*) __Instance) = *((__Internal*) _0.__Instance);
            // After the bitwise copy, both blocks hold the same string pointers. When the source
            // allocated a string, assigning it through the setter gives this copy its own UTF-8
            // allocation and sets its own flag. The setter frees nothing first, because this
            // instance's flag is still false, so each wrapper later frees only the strings it
            // allocated.
            if (_0.__LogNextPrefix_OwnsNativeMemory)
                LogNextPrefix = _0.LogNextPrefix;
            if (_0.__LogNextSuffix_OwnsNativeMemory)
                LogNextSuffix = _0.LogNextSuffix;
        }

        /// <summary>
        /// Runs only if Dispose was never called, and releases the same memory Dispose would.
        /// </summary>
        ~ImGuiContext()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Stops the finalizer from running later, since the memory has already been released.
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Set once the LogNextPrefix setter has stored a string allocated by this wrapper. It
        /// tells Dispose and the next assignment to free that pointer.
        /// </summary>
        private bool __LogNextPrefix_OwnsNativeMemory = false;

        private bool __LogNextSuffix_OwnsNativeMemory = false;

        /// <summary>
        /// Managed-only storage for the LocalizationTable property; nothing in this class copies it
        /// to or from the native block.
        /// </summary>
        private string[] __LocalizationTable;

        private bool __LocalizationTableInitialised;

        /// <summary>
        /// The getter returns null until a value has been set. Setting marks the table as
        /// initialised, so a later get returns the stored array unchanged.
        /// </summary>
        public string[] LocalizationTable
        {
            get
            {
                if (!__LocalizationTableInitialised)
                {
                    __LocalizationTable = default;
                    __LocalizationTableInitialised = true;
                }
                return __LocalizationTable;
            }

            set
            {
                __LocalizationTable = value;
                if (!__LocalizationTableInitialised)
                    __LocalizationTableInitialised = true;
            }
        }

        /// <summary>
        /// The getter decodes the UTF-8 pointer stored in the block. The setter frees the previous
        /// pointer only if this wrapper allocated it, then stores a new CoTaskMem UTF-8 copy of the
        /// value and claims ownership of it.
        /// </summary>
        public string LogNextPrefix
        {
            get => Marshal.PtrToStringUTF8(((global::welnevia.brarolin.ImGui.ImGuiContext.__Internal*) __Instance)->LogNextPrefix);
            set
            {
                // Skipping the free when the flag is false keeps the setter from releasing a
                // pointer written by other code or copied from another context.
                if (__LogNextPrefix_OwnsNativeMemory)
                    Marshal.FreeCoTaskMem(((global::welnevia.brarolin.ImGui.ImGuiContext.__Internal*) __Instance)->LogNextPrefix);
                ((global::welnevia.brarolin.ImGui.ImGuiContext.__Internal*) __Instance)->LogNextPrefix = Marshal.StringToCoTaskMemUTF8(value);
                __LogNextPrefix_OwnsNativeMemory = true;
            }
        }

        /// <summary>
        /// Same scheme as LogNextPrefix, applied to the suffix pointer and its own ownership flag.
        /// </summary>
        public string LogNextSuffix
        {
            get => Marshal.PtrToStringUTF8(((global::welnevia.brarolin.ImGui.ImGuiContext.__Internal*) __Instance)->LogNextSuffix);
            set
            {
                if (__LogNextSuffix_OwnsNativeMemory)
                    Marshal.FreeCoTaskMem(((global::welnevia.brarolin.ImGui.ImGuiContext.__Internal*) __Instance)->LogNextSuffix);
                ((global::welnevia.brarolin.ImGui.ImGuiContext.__Internal*) __Instance)->LogNextSuffix = Marshal.StringToCoTaskMemUTF8(value);
                __LogNextSuffix_OwnsNativeMemory = true;
            }
        }

        /// <summary>
        /// Releases everything this wrapper owns. The early return on a zero address, together with
        /// zeroing __Instance at the end, makes repeated calls do nothing.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // The entry is removed only when it is missing, stale, or points to this wrapper. A
            // different live wrapper registered later for the same address keeps its registration.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // The string pointers are read out of the block itself, so they must be freed before
            // the block is released.
            if (__LogNextPrefix_OwnsNativeMemory)
                Marshal.FreeCoTaskMem(((global::welnevia.brarolin.ImGui.ImGuiContext.__Internal*) __Instance)->LogNextPrefix);
            if (__LogNextSuffix_OwnsNativeMemory)
                Marshal.FreeCoTaskMem(((global::welnevia.brarolin.ImGui.ImGuiContext.__Internal*) __Instance)->LogNextSuffix);
            // Non-owning wrappers skip this, leaving the wrapped memory to whoever allocated it.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
