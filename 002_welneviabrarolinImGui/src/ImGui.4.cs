/*
 * Wraps five native structures in managed classes, each holding a pointer to an unmanaged block
 * whose layout is given by a nested __Internal struct. A wrapper either owns a block it allocated
 * with Marshal.AllocHGlobal (in the default, copy and by-value constructors) or borrows a pointer
 * passed in, and Dispose or the finalizer frees only owned blocks. Each class keeps its own static
 * map from native address to a weak reference to its wrapper, so __GetOrCreateInstance can return
 * an existing wrapper for an address instead of creating a second one. The __Internal structs are
 * read and written directly through that pointer, so their field order and types must match the
 * native layout. Dispose removes the map entry, frees owned memory and zeroes the pointer, and any
 * later Dispose call does nothing.
 */
namespace welnevia.brarolin.ImGui
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.Security;
    using ImU32 = global::System.UInt32;
    using ImS16 = global::System.Int16;
    using ImU16 = global::System.UInt16;
    using ImU8 = global::System.Byte;

    /// <summary>
    /// Managed handle over a 16-byte vector header (count, capacity, element pointer). The elements
    /// behind Data are never allocated or freed by this class; only the header block is.
    /// </summary>
    public unsafe class ImVectorImGuiTableColumnSortSpecs : IDisposable
    {
        /// <summary>
        /// Sequential layout with an explicit Size of 16. On 64-bit, 4 + 4 + 8 = 16 bytes, so the
        /// fields fill it exactly. On 32-bit the fields take 12 bytes and the declared Size pads
        /// the struct to 16.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public int Size;

            public int Capacity;

            /// <summary>
            /// Address of the first element. Freeing the wrapper's header does not release this
            /// memory, so whoever filled Data stays responsible for it.
            /// </summary>
            public global::System.IntPtr Data;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImVector_ImGuiTableColumnSortSpecs@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        /// <summary>
        /// True only when this wrapper allocated __Instance itself. Borrowed pointers from the
        /// void* constructor leave it false, so Dispose never frees memory this wrapper did not
        /// allocate.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// Address of the unmanaged block. It is IntPtr.Zero after Dispose, and also when the void*
        /// constructor received null; Dispose treats zero as nothing to release.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Shared by every instance of this class only. Weak references mean the map does not keep
        /// wrappers alive. An entry whose wrapper has been collected stays in the map but reads as
        /// missing in __TryGetNativeToManagedMapping.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImVectorImGuiTableColumnSortSpecs>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImVectorImGuiTableColumnSortSpecs>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImVectorImGuiTableColumnSortSpecs @managed)
        {
            // The indexer overwrites any earlier entry for the same address. The latest recorded
            // wrapper therefore wins, and the earlier one is no longer found by lookups.
            NativeToManagedMap[native] = new WeakReference<ImVectorImGuiTableColumnSortSpecs>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImVectorImGuiTableColumnSortSpecs @managed)
        {
            @managed = default;
            // Both steps must succeed: the key must exist and the weak target must still be alive.
            // Otherwise the method returns false and managed stays null.
            return NativeToManagedMap.TryGetValue(native, out var result) && result.TryGetTarget(out @managed);
        }

        internal static ImVectorImGuiTableColumnSortSpecs __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            // Creates a borrowing wrapper. Ownership stays false and nothing is recorded in the
            // map, so Dispose on it only clears its own pointer.
            return new ImVectorImGuiTableColumnSortSpecs((void*) native, skipVTables);
        }

        internal static ImVectorImGuiTableColumnSortSpecs __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            // A zero address yields null rather than a wrapper around nothing.
            if (native == global::System.IntPtr.Zero)
                return null;
            // Reuses a live wrapper recorded earlier for the same address. Without this, two
            // wrappers could share one block and each believe it was the one to clean up.
            if (__TryGetNativeToManagedMapping(native, out var managed))
            {
                return managed;
            }
            // The new wrapper borrows native and never frees it, whatever saveInstance is.
            var result = __CreateInstance(native, skipVTables);
            // Recording is optional. Without it, a later call with the same address builds yet
            // another borrowing wrapper.
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, result);
            }
            return result;
        }

        internal static ImVectorImGuiTableColumnSortSpecs __CreateInstance(ImVectorImGuiTableColumnSortSpecs.__Internal native, bool skipVTables = false)
        {
            return new ImVectorImGuiTableColumnSortSpecs(native, skipVTables);
        }

        private static void* __CopyValue(ImVectorImGuiTableColumnSortSpecs.__Internal native)
        {
            // Copies the struct value into a fresh unmanaged block of exactly sizeof(__Internal)
            // bytes. The caller takes ownership of the returned pointer.
            var ret = Marshal.AllocHGlobal(sizeof(ImVectorImGuiTableColumnSortSpecs.__Internal));
            *(ImVectorImGuiTableColumnSortSpecs.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Runs the void* constructor first on the copied block, which sets __Instance. The body
        /// then marks the block as owned and records it, so Dispose will free the copy.
        /// </summary>
        private ImVectorImGuiTableColumnSortSpecs(ImVectorImGuiTableColumnSortSpecs.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImVectorImGuiTableColumnSortSpecs(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at zero and ownership false. Dispose then returns
            // at once.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ImVectorImGuiTableColumnSortSpecs()
        {
            // AllocHGlobal does not clear memory, so Size, Capacity and Data hold arbitrary bytes
            // until written. Read nothing before setting all three.
            __Instance = Marshal.AllocHGlobal(sizeof(ImVectorImGuiTableColumnSortSpecs.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImVectorImGuiTableColumnSortSpecs(ImVectorImGuiTableColumnSortSpecs _0)
        {
            // Duplicates the 16 header bytes of _0 into a new owned block. _0 must be non-null
            // with a nonzero __Instance. Both headers then point at the same Data elements, and
            // freeing either wrapper leaves those elements alone.
            __Instance = Marshal.AllocHGlobal(sizeof(ImVectorImGuiTableColumnSortSpecs.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            ((ImVectorImGuiTableColumnSortSpecs.__Internal*) __Instance)[0] = ((ImVectorImGuiTableColumnSortSpecs.__Internal*) _0.__Instance)[0];
        }

        /// <summary>
        /// Passes disposing = false so cleanup can run from the finalizer thread. The native block
        /// is still freed when owned.
        /// </summary>
        ~ImVectorImGuiTableColumnSortSpecs()
        {
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(true, __ownsNativeInstance);
            // After an explicit Dispose the block is already released, so the finalizer is skipped
            // to avoid a second, pointless pass.
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // Makes repeated Dispose calls, and finalization after Dispose, harmless, since
            // __Instance is zeroed at the end.
            if (__Instance == IntPtr.Zero)
                return;
            // Removes the entry when it is dead, missing, or points to this wrapper. If another
            // live wrapper was recorded later for the same address, its entry is kept. For
            // example, a borrowing wrapper B recorded over owner A leaves B mapped when A is
            // disposed.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // Only owned blocks are freed. A borrowing wrapper leaves the memory to whoever
            // allocated it.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal((IntPtr) __Instance);
            // Zeroing marks the wrapper as released, so the guard above short-circuits any later
            // call.
            __Instance = IntPtr.Zero;
        }
    }

    /// <summary>
    /// Managed handle over a 592-byte native table record. It follows the same ownership, mapping
    /// and disposal rules as the vector wrapper above.
    /// </summary>
    public unsafe class ImGuiTable : IDisposable
    {
        /// <summary>
        /// The field sequence must match the native record exactly, because every offset follows
        /// from the sizes before it. Inserting, removing or retyping a field shifts all later ones.
        /// Size fixes the total at 592 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 592)]
        public struct __Internal
        {
            public uint ID;

            public int Flags;

            public global::System.IntPtr RawData;

            public global::System.IntPtr TempData;

            /// <summary>
            /// Span, rect, buffer and vector fields are embedded __Internal structs stored by
            /// value. Their full size sits inline in this record, not behind a pointer.
            /// </summary>
            public ImSpanImGuiTableColumn.__Internal Columns;

            public ImSpanImGuiTableColumnIdx.__Internal DisplayOrderToIndex;

            public ImSpanImGuiTableCellData.__Internal RowCellData;

            public global::System.IntPtr EnabledMaskByDisplayOrder;

            public global::System.IntPtr EnabledMaskByIndex;

            public global::System.IntPtr VisibleMaskByIndex;

            public int SettingsLoadedFlags;

            public int SettingsOffset;

            public int LastFrameActive;

            public int ColumnsCount;

            public int CurrentRow;

            public int CurrentColumn;

            /// <summary>
            /// Many counters and column indexes below are 16-bit, so values outside -32768 to 32767
            /// cannot be stored without wrapping.
            /// </summary>
            public global::System.Int16 InstanceCurrent;

            public global::System.Int16 InstanceInteracted;

            public float RowPosY1;

            public float RowPosY2;

            public float RowMinHeight;

            public float RowCellPaddingY;

            public float RowTextBaseline;

            public float RowIndentOffsetX;

            public int RowFlags;

            public int LastRowFlags;

            public int RowBgColorCounter;

            /// <summary>
            /// An 8-byte inline block exposing only its first uint. The second uint at byte offset
            /// 4 is reachable only through a pointer taken from the field's address.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 8)]
            [global::System.Runtime.CompilerServices.UnsafeValueType]
            public struct br
            {
                public uint FixedElementField;
            }

            /// <summary>
            /// Holds the inline 8-byte br block, so it occupies two uint slots in the layout even
            /// though one field is named.
            /// </summary>
            public global::welnevia.brarolin.ImGui.ImGuiTable.__Internal.br RowBgColor;

            public uint BorderColorStrong;

            public uint BorderColorLight;

            public float BorderX1;

            public float BorderX2;

            public float HostIndentX;

            public float MinColumnWidth;

            public float OuterPaddingX;

            public float CellPaddingX;

            public float CellSpacingX1;

            public float CellSpacingX2;

            public float InnerWidth;

            public float ColumnsGivenWidth;

            public float ColumnsAutoFitWidth;

            public float ColumnsStretchSumWeights;

            public float ResizedColumnNextWidth;

            public float ResizeLockMinContentsX2;

            public float RefScale;

            public float AngledHeadersHeight;

            public float AngledHeadersSlope;

            public ImRect.__Internal OuterRect;

            public ImRect.__Internal InnerRect;

            public ImRect.__Internal WorkRect;

            public ImRect.__Internal InnerClipRect;

            public ImRect.__Internal BgClipRect;

            public ImRect.__Internal Bg0ClipRectForDrawCmd;

            public ImRect.__Internal Bg2ClipRectForDrawCmd;

            public ImRect.__Internal HostClipRect;

            public ImRect.__Internal HostBackupInnerClipRect;

            public global::System.IntPtr OuterWindow;

            public global::System.IntPtr InnerWindow;

            public ImGuiTextBuffer.__Internal ColumnsNames;

            public global::System.IntPtr DrawSplitter;

            public ImGuiTableInstanceData.__Internal InstanceDataFirst;

            public ImVectorImGuiTableInstanceData.__Internal InstanceDataExtra;

            public ImGuiTableColumnSortSpecs.__Internal SortSpecsSingle;

            /// <summary>
            /// Embeds a 16-byte vector header by value. Copying this record copies the header but
            /// not the elements its Data points to.
            /// </summary>
            public ImVectorImGuiTableColumnSortSpecs.__Internal SortSpecsMulti;

            public ImGuiTableSortSpecs.__Internal SortSpecs;

            public global::System.Int16 SortSpecsCount;

            public global::System.Int16 ColumnsEnabledCount;

            public global::System.Int16 ColumnsEnabledFixedCount;

            public global::System.Int16 DeclColumnsCount;

            public global::System.Int16 AngledHeadersCount;

            public global::System.Int16 HoveredColumnBody;

            public global::System.Int16 HoveredColumnBorder;

            public global::System.Int16 HighlightColumnHeader;

            public global::System.Int16 AutoFitSingleColumn;

            public global::System.Int16 ResizedColumn;

            public global::System.Int16 LastResizedColumn;

            public global::System.Int16 HeldHeaderColumn;

            public global::System.Int16 ReorderColumn;

            public global::System.Int16 ReorderColumnDir;

            public global::System.Int16 LeftMostEnabledColumn;

            public global::System.Int16 RightMostEnabledColumn;

            public global::System.Int16 LeftMostStretchedColumn;

            public global::System.Int16 RightMostStretchedColumn;

            public global::System.Int16 ContextPopupColumn;

            public global::System.Int16 FreezeRowsRequest;

            public global::System.Int16 FreezeRowsCount;

            public global::System.Int16 FreezeColumnsRequest;

            public global::System.Int16 FreezeColumnsCount;

            public global::System.Int16 RowCellDataCurrent;

            public global::System.UInt16 DummyDrawChannel;

            public global::System.UInt16 Bg2DrawChannelCurrent;

            public global::System.UInt16 Bg2DrawChannelUnfrozen;

            /// <summary>
            /// Flags from here on are single bytes rather than C# bool, so each keeps a one-byte
            /// slot. Zero reads as false and any other value as true when compared by hand.
            /// </summary>
            public byte IsLayoutLocked;

            public byte IsInsideRow;

            public byte IsInitializing;

            public byte IsSortSpecsDirty;

            public byte IsUsingHeaders;

            public byte IsContextPopupOpen;

            public byte DisableDefaultContextMenu;

            public byte IsSettingsRequestLoad;

            public byte IsSettingsDirty;

            public byte IsDefaultDisplayOrder;

            public byte IsResetAllRequest;

            public byte IsResetDisplayOrderRequest;

            public byte IsUnfrozenRows;

            public byte IsDefaultSizingPolicy;

            public byte IsActiveIdAliveBeforeTable;

            public byte IsActiveIdInTable;

            public byte HasScrollbarYCurr;

            public byte HasScrollbarYPrev;

            public byte MemoryCompacted;

            public byte HostSkipItems;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiTable@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        protected bool __ownsNativeInstance;

        public global::System.IntPtr __Instance { get; protected set; }

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiTable>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiTable>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiTable @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiTable>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiTable @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var result) && result.TryGetTarget(out @managed);
        }

        internal static ImGuiTable __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiTable((void*) native, skipVTables);
        }

        /// <summary>
        /// Same lookup order as the vector wrapper: zero gives null, a live mapped wrapper is
        /// reused, otherwise a borrowing wrapper is built and recorded only when saveInstance is
        /// true.
        /// </summary>
        internal static ImGuiTable __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
            {
                return managed;
            }
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, result);
            }
            return result;
        }

        internal static ImGuiTable __CreateInstance(ImGuiTable.__Internal native, bool skipVTables = false)
        {
            return new ImGuiTable(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiTable.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiTable.__Internal));
            *(ImGuiTable.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// The by-value path copies all 592 bytes into a new owned block via __CopyValue. Pointer
        /// fields inside, such as OuterWindow or RawData, are copied as addresses only.
        /// </summary>
        private ImGuiTable(ImGuiTable.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiTable(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ImGuiTable()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiTable.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Copies 592 bytes from _0 into an owned block. Embedded pointers still reference the same
        /// memory as the source, so disposing the copy frees only its own 592 bytes.
        /// </summary>
        public ImGuiTable(ImGuiTable _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiTable.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            ((ImGuiTable.__Internal*) __Instance)[0] = ((ImGuiTable.__Internal*) _0.__Instance)[0];
        }

        ~ImGuiTable()
        {
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(true, __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The callNativeDtor argument is not consulted. Release is decided only by
        /// __ownsNativeInstance.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // Frees exactly the block allocated by this class. Memory reached through RawData,
            // TempData or the embedded vectors is not touched.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal((IntPtr) __Instance);
            __Instance = IntPtr.Zero;
        }
    }

    /// <summary>
    /// Managed handle over a 16-byte vector header for header-data elements. It is laid out like
    /// the sort-specs vector and is embedded by value in ImGuiTableTempData.
    /// </summary>
    public unsafe class ImVectorImGuiTableHeaderData : IDisposable
    {
        /// <summary>
        /// The same three-field header as the other vector wrapper, padded to 16 bytes on 32-bit.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public int Size;

            public int Capacity;

            /// <summary>
            /// Element storage pointer. Disposing this wrapper never releases what it points to.
            /// </summary>
            public global::System.IntPtr Data;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImVector_ImGuiTableHeaderData@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        protected bool __ownsNativeInstance;

        public global::System.IntPtr __Instance { get; protected set; }

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImVectorImGuiTableHeaderData>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImVectorImGuiTableHeaderData>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImVectorImGuiTableHeaderData @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImVectorImGuiTableHeaderData>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImVectorImGuiTableHeaderData @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var result) && result.TryGetTarget(out @managed);
        }

        internal static ImVectorImGuiTableHeaderData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImVectorImGuiTableHeaderData((void*) native, skipVTables);
        }

        internal static ImVectorImGuiTableHeaderData __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
            {
                return managed;
            }
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, result);
            }
            return result;
        }

        internal static ImVectorImGuiTableHeaderData __CreateInstance(ImVectorImGuiTableHeaderData.__Internal native, bool skipVTables = false)
        {
            return new ImVectorImGuiTableHeaderData(native, skipVTables);
        }

        private static void* __CopyValue(ImVectorImGuiTableHeaderData.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImVectorImGuiTableHeaderData.__Internal));
            *(ImVectorImGuiTableHeaderData.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImVectorImGuiTableHeaderData(ImVectorImGuiTableHeaderData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Borrowing constructor. It neither records the address in the map nor takes ownership;
        /// that happens only in the private by-value constructor or through __GetOrCreateInstance
        /// with saveInstance.
        /// </summary>
        public ImVectorImGuiTableHeaderData(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ImVectorImGuiTableHeaderData()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImVectorImGuiTableHeaderData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImVectorImGuiTableHeaderData(ImVectorImGuiTableHeaderData _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImVectorImGuiTableHeaderData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            ((ImVectorImGuiTableHeaderData.__Internal*) __Instance)[0] = ((ImVectorImGuiTableHeaderData.__Internal*) _0.__Instance)[0];
        }

        ~ImVectorImGuiTableHeaderData()
        {
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(true, __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // Releases only the 16-byte header when this wrapper allocated it.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal((IntPtr) __Instance);
            __Instance = IntPtr.Zero;
        }
    }

    /// <summary>
    /// Managed handle over a 136-byte per-table scratch record. Its ownership, mapping and disposal
    /// follow the other wrappers in this namespace.
    /// </summary>
    public unsafe class ImGuiTableTempData : IDisposable
    {
        /// <summary>
        /// Size 136 fixes the total. The embedded vector, splitter, rect and vector-2 structs are
        /// stored inline, so a size change in any of them moves every field after it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 136)]
        public struct __Internal
        {
            public int TableIndex;

            public float LastTimeActive;

            public float AngledHeadersExtraWidth;

            /// <summary>
            /// A 16-byte inline header whose layout is defined by
            /// ImVectorImGuiTableHeaderData.__Internal.
            /// </summary>
            public ImVectorImGuiTableHeaderData.__Internal AngledHeadersRequests;

            public ImVec2.__Internal UserOuterSize;

            public ImDrawListSplitter.__Internal DrawSplitter;

            public ImRect.__Internal HostBackupWorkRect;

            public ImRect.__Internal HostBackupParentWorkRect;

            public ImVec2.__Internal HostBackupPrevLineSize;

            public ImVec2.__Internal HostBackupCurrLineSize;

            public ImVec2.__Internal HostBackupCursorMaxPos;

            public ImVec1.__Internal HostBackupColumnsOffset;

            public float HostBackupItemWidth;

            public int HostBackupItemWidthStackSize;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiTableTempData@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        protected bool __ownsNativeInstance;

        public global::System.IntPtr __Instance { get; protected set; }

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiTableTempData>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiTableTempData>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiTableTempData @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiTableTempData>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiTableTempData @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var result) && result.TryGetTarget(out @managed);
        }

        internal static ImGuiTableTempData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiTableTempData((void*) native, skipVTables);
        }

        internal static ImGuiTableTempData __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
            {
                return managed;
            }
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, result);
            }
            return result;
        }

        internal static ImGuiTableTempData __CreateInstance(ImGuiTableTempData.__Internal native, bool skipVTables = false)
        {
            return new ImGuiTableTempData(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiTableTempData.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiTableTempData.__Internal));
            *(ImGuiTableTempData.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiTableTempData(ImGuiTableTempData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// A null pointer yields a wrapper with a zero __Instance, which Dispose skips.
        /// </summary>
        public ImGuiTableTempData(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ImGuiTableTempData()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiTableTempData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiTableTempData(ImGuiTableTempData _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiTableTempData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            ((ImGuiTableTempData.__Internal*) __Instance)[0] = ((ImGuiTableTempData.__Internal*) _0.__Instance)[0];
        }

        /// <summary>
        /// Runs only if Dispose was not called first, because Dispose suppresses finalization.
        /// </summary>
        ~ImGuiTableTempData()
        {
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(true, __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // Frees only the 136-byte block. Memory referenced by the embedded splitter or header
            // vector is left as is.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal((IntPtr) __Instance);
            __Instance = IntPtr.Zero;
        }
    }

    /// <summary>
    /// Managed handle over a 16-byte per-column settings record. Packed bit fields are exposed
    /// through properties on its __Internal struct.
    /// </summary>
    public unsafe class ImGuiTableColumnSettings : IDisposable
    {
        /// <summary>
        /// Explicit offsets pin each field. Offsets 0, 4, 8, 10, 12 and 14 are used, and byte 15 is
        /// left as padding inside the declared 16 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 16)]
        public struct __Internal
        {
            [FieldOffset(0)]
            public float WidthOrWeight;

            [FieldOffset(4)]
            public uint UserID;

            [FieldOffset(8)]
            public global::System.Int16 Index;

            [FieldOffset(10)]
            public global::System.Int16 DisplayOrder;

            [FieldOffset(12)]
            public global::System.Int16 SortOrder;

            /// <summary>
            /// SortDirection (two bits), IsEnabled and IsStretch (one bit each) share the byte at
            /// offset 14 as bits 0 to 3.
            /// </summary>
            [FieldOffset(14)]
            public ImU8 _SortDirection_IsEnabled_IsStretch;

            /// <summary>
            /// Reads and writes bits 0 and 1 of the shared byte, so only values 0 to 3 fit. Setting
            /// 5 stores 5 &amp; 3 = 1.
            /// </summary>
            public ImU8 SortDirection
            {
                // Masks with 3 to drop the IsEnabled and IsStretch bits above. For a packed byte
                // of 13 (binary 1101) this returns 1.
                get => (ImU8) (_SortDirection_IsEnabled_IsStretch & 3);
                // Clears bits 0 and 1, then ORs in the new value, leaving bits 2 to 7 untouched.
                // For example, byte 13 set to 2 gives (13 & ~3) | 2 = 14.
                set => _SortDirection_IsEnabled_IsStretch = (ImU8) ((_SortDirection_IsEnabled_IsStretch & ~3) | (value & 3));
            }

            public ImU8 IsEnabled
            {
                get => (ImU8) ((_SortDirection_IsEnabled_IsStretch >> 2) & 1);
                // Only the low bit of value is used, shifted to bit 2. Setting IsEnabled to 0 on
                // byte 13 gives 13 & ~4 = 9.
                set => _SortDirection_IsEnabled_IsStretch = (ImU8) ((_SortDirection_IsEnabled_IsStretch & ~4) | ((value & 1) << 2));
            }

            public ImU8 IsStretch
            {
                get => (ImU8) ((_SortDirection_IsEnabled_IsStretch >> 3) & 1);
                // Writes bit 3 from value's low bit. Setting IsStretch to 1 on byte 0 gives 8, and
                // passing 2 stores 0 because 2 & 1 = 0.
                set => _SortDirection_IsEnabled_IsStretch = (ImU8) ((_SortDirection_IsEnabled_IsStretch & ~8) | ((value & 1) << 3));
            }

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiTableColumnSettings@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        protected bool __ownsNativeInstance;

        public global::System.IntPtr __Instance { get; protected set; }

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiTableColumnSettings>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiTableColumnSettings>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiTableColumnSettings @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiTableColumnSettings>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiTableColumnSettings @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var result) && result.TryGetTarget(out @managed);
        }

        internal static ImGuiTableColumnSettings __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiTableColumnSettings((void*) native, skipVTables);
        }

        /// <summary>
        /// Returns null for a zero address, a live mapped wrapper if one exists, and otherwise a
        /// new borrowing wrapper, recorded only when saveInstance is true.
        /// </summary>
        internal static ImGuiTableColumnSettings __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
            {
                return managed;
            }
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, result);
            }
            return result;
        }

        internal static ImGuiTableColumnSettings __CreateInstance(ImGuiTableColumnSettings.__Internal native, bool skipVTables = false)
        {
            return new ImGuiTableColumnSettings(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiTableColumnSettings.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiTableColumnSettings.__Internal));
            *(ImGuiTableColumnSettings.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiTableColumnSettings(ImGuiTableColumnSettings.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiTableColumnSettings(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ImGuiTableColumnSettings()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiTableColumnSettings.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Copies all 16 bytes from _0, including the packed bit byte, into a new owned block. _0
        /// must be non-null with a nonzero __Instance.
        /// </summary>
        public ImGuiTableColumnSettings(ImGuiTableColumnSettings _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiTableColumnSettings.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            ((ImGuiTableColumnSettings.__Internal*) __Instance)[0] = ((ImGuiTableColumnSettings.__Internal*) _0.__Instance)[0];
        }

        ~ImGuiTableColumnSettings()
        {
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(true, __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // Frees the 16-byte block only when this wrapper allocated it. Borrowed settings
            // records stay with their allocator.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal((IntPtr) __Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
