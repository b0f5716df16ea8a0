/*
 * Gives C# access to part of Dear ImGui's internal API through the native cimgui library: docking
 * and the dock builder, focus scopes, drag and drop, typing select, box and multi-select, the
 * older columns system, tables, tab bars and text rendering. The nested __Internal struct declares
 * the raw P/Invoke entry points, which take and return only pointers, integers, floats, enums and
 * small blittable structs. Each public static method below wraps one entry point. It turns managed
 * wrapper objects into their __Instance pointers, copies small vector and rectangle structs out
 * for by-value parameters, and turns returned pointers back into wrapper objects or strings. No
 * managed state is kept, and every call acts on native ImGui state, so callers must keep Dear
 * ImGui's frame and Begin/End ordering.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe partial class ImGui
    {
        public partial struct __Internal
        {
            /// <summary>
            /// Each declaration in __Internal binds one cimgui export. EntryPoint names the C
            /// symbol, Cdecl matches how those C exports are called, and
            /// SuppressUnmanagedCodeSecurity drops the per-call security stack walk on runtimes
            /// that perform one. Native pointers appear as IntPtr and nothing here checks them, so
            /// the public wrappers further down are the intended callers. This entry looks up a
            /// dock node by its 32-bit id inside the given context and returns its address.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDockContextFindNodeByID")]
            public static extern global::System.IntPtr DockContextFindNodeByID(global::System.IntPtr ctx, uint id);

            /// <summary>
            /// Takes three raw addresses in the order context, dock node, tab bar. The public
            /// wrapper keeps that order when it converts its managed arguments.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDockNodeWindowMenuHandler_Default")]
            public static extern void DockNodeWindowMenuHandlerDefault(global::System.IntPtr ctx, global::System.IntPtr node, global::System.IntPtr tab_bar);

            /// <summary>
            /// A native C++ bool is one byte, but default .NET bool marshaling assumes a four-byte
            /// Win32 BOOL. The I1 attribute makes the runtime read a single byte, so stray upper
            /// bytes in the return register are not taken as part of the value. Every bool in this
            /// struct, returned or passed, carries the same attribute for that reason.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDockNodeBeginAmendTabBar")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool DockNodeBeginAmendTabBar(global::System.IntPtr node);

            /// <summary>
            /// Takes no node because it closes the amend section opened by the last
            /// DockNodeBeginAmendTabBar. By Dear ImGui's Begin/End convention, it belongs only
            /// after a Begin that returned true.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDockNodeEndAmendTabBar")]
            public static extern void DockNodeEndAmendTabBar();

            /// <summary>
            /// Returns the address of the topmost ancestor reached by following parent links, which
            /// is the node itself when it has no parent.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDockNodeGetRootNode")]
            public static extern global::System.IntPtr DockNodeGetRootNode(global::System.IntPtr node);

            /// <summary>
            /// True when parent is the node itself or any ancestor on its chain of parents. The
            /// one-byte bool return marshaling applies here as well.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDockNodeIsInHierarchyOf")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool DockNodeIsInHierarchyOf(global::System.IntPtr node, global::System.IntPtr parent);

            /// <summary>
            /// Counts parent links from the node up to its root. For example, a root yields 0, its
            /// child 1 and a grandchild 2.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDockNodeGetDepth")]
            public static extern int DockNodeGetDepth(global::System.IntPtr node);

            /// <summary>
            /// Returns an ImGuiID, a 32-bit value and hence uint, that identifies the window-menu
            /// button belonging to the given node.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDockNodeGetWindowMenuButtonId")]
            public static extern uint DockNodeGetWindowMenuButtonId(global::System.IntPtr node);

            /// <summary>
            /// Takes no argument because it reads from the window currently being submitted in the
            /// native context rather than from a window passed in.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igGetWindowDockNode")]
            public static extern global::System.IntPtr GetWindowDockNode();

            /// <summary>
            /// Answers, for a raw window address, whether that window always wants a tab bar of its
            /// own. The one-byte bool marshaling applies.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igGetWindowAlwaysWantOwnTabBar")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool GetWindowAlwaysWantOwnTabBar(global::System.IntPtr window);

            /// <summary>
            /// Starts a drag-drop source for the given dockable window. The window is passed only
            /// as its native address.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igBeginDockableDragDropSource")]
            public static extern void BeginDockableDragDropSource(global::System.IntPtr window);

            /// <summary>
            /// Matching target side of the dockable drag and drop, again keyed by the window's
            /// native address.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igBeginDockableDragDropTarget")]
            public static extern void BeginDockableDragDropTarget(global::System.IntPtr window);

            /// <summary>
            /// The dock id is a 32-bit ImGuiID. The condition is an ImGuiCond bit value sent as a
            /// raw int, so the caller supplies the enum's numeric value.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igSetWindowDock")]
            public static extern void SetWindowDock(global::System.IntPtr window, uint dock_id, int cond);

            /// <summary>
            /// LPUTF8Str makes the marshaler encode the managed string as a null-terminated UTF-8
            /// buffer that lasts only for this call, so native code must not keep that pointer. A
            /// null string arrives as a null pointer. The window is found by this name and docked
            /// into node_id.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDockBuilderDockWindow")]
            public static extern void DockBuilderDockWindow([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string window_name, uint node_id);

            /// <summary>
            /// Returns the native address of the dock node with this id. The wrapper turns it into
            /// an ImGuiDockNode.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDockBuilderGetNode")]
            public static extern global::System.IntPtr DockBuilderGetNode(uint node_id);

            /// <summary>
            /// Like DockBuilderGetNode, but returns the address of the central node under the given
            /// node.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDockBuilderGetCentralNode")]
            public static extern global::System.IntPtr DockBuilderGetCentralNode(uint node_id);

            /// <summary>
            /// The flags are dock node flag bits sent as a raw int. The returned uint is the id the
            /// node ended up with, and later dock builder calls should use it.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDockBuilderAddNode")]
            public static extern uint DockBuilderAddNode(uint node_id, int flags);

            /// <summary>
            /// Removes the node with this id. Wrappers for nodes obtained earlier from that id
            /// still hold the old address.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDockBuilderRemoveNode")]
            public static extern void DockBuilderRemoveNode(uint node_id);

            /// <summary>
            /// clear_settings_refs is sent as a one-byte bool for the same reason as the I1 returns
            /// above.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDockBuilderRemoveNodeDockedWindows")]
            public static extern void DockBuilderRemoveNodeDockedWindows(uint node_id, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool clear_settings_refs);

            /// <summary>
            /// Removes the child nodes below node_id; the node itself is addressed only by its id.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDockBuilderRemoveNodeChildNodes")]
            public static extern void DockBuilderRemoveNodeChildNodes(uint node_id);

            /// <summary>
            /// ImVec2.__Internal is taken by value, so the struct's bytes are copied into the
            /// call's arguments and native code never sees the managed wrapper's memory.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDockBuilderSetNodePos")]
            public static extern void DockBuilderSetNodePos(uint node_id, global::welnevia.brarolin.ImGui.ImVec2.__Internal pos);

            /// <summary>
            /// Same by-value vector passing as DockBuilderSetNodePos, here for the node's size.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDockBuilderSetNodeSize")]
            public static extern void DockBuilderSetNodeSize(uint node_id, global::welnevia.brarolin.ImGui.ImVec2.__Internal size);

            /// <summary>
            /// in_window_remap_pairs is the address of a native ImVector of const char pointers.
            /// Dear ImGui reads its entries as consecutive pairs of source and destination window
            /// names.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDockBuilderCopyDockSpace")]
            public static extern void DockBuilderCopyDockSpace(uint src_dockspace_id, uint dst_dockspace_id, global::System.IntPtr in_window_remap_pairs);

            /// <summary>
            /// out_node_remap_pairs is the address of a native ImVector of ImGuiID values, which
            /// the native side fills with source and destination node id pairs.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDockBuilderCopyNode")]
            public static extern void DockBuilderCopyNode(uint src_node_id, uint dst_node_id, global::System.IntPtr out_node_remap_pairs);

            /// <summary>
            /// Both names are marshaled as separate temporary UTF-8 buffers that last only for the
            /// call.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDockBuilderCopyWindowSettings")]
            public static extern void DockBuilderCopyWindowSettings([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string src_name, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string dst_name);

            /// <summary>
            /// Ends a dock builder setup on node_id. In Dear ImGui's dock builder flow it comes
            /// after nodes are added, sized, split and given windows.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDockBuilderFinish")]
            public static extern void DockBuilderFinish(uint node_id);

            /// <summary>
            /// Pushes a focus scope id. Each push must be matched by a PopFocusScope in the same
            /// native stack order.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igPushFocusScope")]
            public static extern void PushFocusScope(uint id);

            /// <summary>
            /// Pops the innermost focus scope pushed by PushFocusScope.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igPopFocusScope")]
            public static extern void PopFocusScope();

            /// <summary>
            /// Returns the id of the innermost active focus scope as a 32-bit ImGuiID.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igGetCurrentFocusScope")]
            public static extern uint GetCurrentFocusScope();

            /// <summary>
            /// Reports whether a drag and drop operation is in progress. The one-byte bool
            /// marshaling applies.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igIsDragDropActive")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool IsDragDropActive();

            /// <summary>
            /// The rectangle is taken by value as an ImRect.__Internal together with an id that
            /// names the drop target.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igBeginDragDropTargetCustom")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool BeginDragDropTargetCustom(global::welnevia.brarolin.ImGui.ImRect.__Internal bb, uint id);

            /// <summary>
            /// Resets the native drag and drop state; takes no arguments.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igClearDragDrop")]
            public static extern void ClearDragDrop();

            /// <summary>
            /// Reports whether the current payload is being accepted by a target. The one-byte bool
            /// marshaling applies.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igIsDragDropPayloadBeingAccepted")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool IsDragDropPayloadBeingAccepted();

            /// <summary>
            /// Takes two rectangles by value: the target's box and the clip rectangle of the item.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igRenderDragDropTargetRect")]
            public static extern void RenderDragDropTargetRect(global::welnevia.brarolin.ImGui.ImRect.__Internal bb, global::welnevia.brarolin.ImGui.ImRect.__Internal item_clip_rect);

            /// <summary>
            /// The flags are typing-select flag bits sent as a raw int. The returned address points
            /// at a native request that the wrapper wraps and that the TypingSelectFind* calls
            /// read.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igGetTypingSelectRequest")]
            public static extern global::System.IntPtr GetTypingSelectRequest(int flags);

            /// <summary>
            /// get_item_name_func is a raw native function pointer. user_data is an opaque pointer
            /// passed through untouched, and native code hands it back to that callback.
            /// items_count bounds the item indices the search can ask for, and nav_item_idx is the
            /// currently navigated index. The returned int is an item index.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTypingSelectFindMatch")]
            public static extern int TypingSelectFindMatch(global::System.IntPtr req, int items_count, global::System.IntPtr get_item_name_func, global::System.IntPtr user_data, int nav_item_idx);

            /// <summary>
            /// Same parameters as TypingSelectFindMatch, but the native side looks for the next
            /// match on a single repeated character.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTypingSelectFindNextSingleCharMatch")]
            public static extern int TypingSelectFindNextSingleCharMatch(global::System.IntPtr req, int items_count, global::System.IntPtr get_item_name_func, global::System.IntPtr user_data, int nav_item_idx);

            /// <summary>
            /// Like TypingSelectFindMatch but without a current index, because it searches for the
            /// best leading match over all items_count items.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTypingSelectFindBestLeadingMatch")]
            public static extern int TypingSelectFindBestLeadingMatch(global::System.IntPtr req, int items_count, global::System.IntPtr get_item_name_func, global::System.IntPtr user_data);

            /// <summary>
            /// The scope rectangle goes by value, the window as an address and ms_flags as raw
            /// multi-select flag bits. The bool result uses one-byte marshaling.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igBeginBoxSelect")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool BeginBoxSelect(global::welnevia.brarolin.ImGui.ImRect.__Internal scope_rect, global::System.IntPtr window, uint box_select_id, int ms_flags);

            /// <summary>
            /// Closes a box selection started with BeginBoxSelect, taking the scope rectangle by
            /// value again.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igEndBoxSelect")]
            public static extern void EndBoxSelect(global::welnevia.brarolin.ImGui.ImRect.__Internal scope_rect, int ms_flags);

            /// <summary>
            /// ms is the address of native multi-select temporary data, and selected is a one-byte
            /// bool.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igMultiSelectAddSetAll")]
            public static extern void MultiSelectAddSetAll(global::System.IntPtr ms, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool selected);

            /// <summary>
            /// first_item and last_item are 64-bit selection user data values, so the declaration
            /// uses long to keep all 64 bits. range_dir is a raw int direction.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igMultiSelectAddSetRange")]
            public static extern void MultiSelectAddSetRange(global::System.IntPtr ms, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool selected, int range_dir, long first_item, long last_item);

            /// <summary>
            /// Looks up box-select state by id and returns its native address, which the wrapper
            /// wraps.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igGetBoxSelectState")]
            public static extern global::System.IntPtr GetBoxSelectState(uint id);

            /// <summary>
            /// Looks up multi-select state by id and returns its native address, which the wrapper
            /// wraps.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igGetMultiSelectState")]
            public static extern global::System.IntPtr GetMultiSelectState(uint id);

            /// <summary>
            /// The window goes as an address and the clip rectangle by value.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igSetWindowClipRectBeforeSetChannel")]
            public static extern void SetWindowClipRectBeforeSetChannel(global::System.IntPtr window, global::welnevia.brarolin.ImGui.ImRect.__Internal clip_rect);

            /// <summary>
            /// str_id is marshaled to temporary UTF-8. count is the number of columns and flags are
            /// raw column flag bits.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igBeginColumns")]
            public static extern void BeginColumns([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string str_id, int count, int flags);

            /// <summary>
            /// Ends the column set opened by the last BeginColumns, so the two calls must be
            /// paired.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igEndColumns")]
            public static extern void EndColumns();

            /// <summary>
            /// Pushes the clip rectangle of the column at column_index. Native code interprets the
            /// index.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igPushColumnClipRect")]
            public static extern void PushColumnClipRect(int column_index);

            /// <summary>
            /// Must be balanced by PopColumnsBackground; the pair has no arguments and acts on the
            /// current column set.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igPushColumnsBackground")]
            public static extern void PushColumnsBackground();

            /// <summary>
            /// Undoes the most recent PushColumnsBackground.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igPopColumnsBackground")]
            public static extern void PopColumnsBackground();

            /// <summary>
            /// Derives a 32-bit id from str_id and the column count. Both values take part, so the
            /// same string with a different count can give a different id.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igGetColumnsID")]
            public static extern uint GetColumnsID([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string str_id, int count);

            /// <summary>
            /// Returns the address of the column data stored under id in the given window, making
            /// it first if none exists.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igFindOrCreateColumns")]
            public static extern global::System.IntPtr FindOrCreateColumns(global::System.IntPtr window, uint id);

            /// <summary>
            /// Converts a normalized column position into a pixel offset for the given column set.
            /// If the usable span is 400 pixels, a norm of 0.25 corresponds to an offset of 100.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igGetColumnOffsetFromNorm")]
            public static extern float GetColumnOffsetFromNorm(global::System.IntPtr columns, float offset_norm);

            /// <summary>
            /// Inverse of GetColumnOffsetFromNorm. With the same 400-pixel span, an offset of 100
            /// maps back to 0.25.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igGetColumnNormFromOffset")]
            public static extern float GetColumnNormFromOffset(global::System.IntPtr columns, float offset);

            /// <summary>
            /// Opens the context menu of the current table for column column_n.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableOpenContextMenu")]
            public static extern void TableOpenContextMenu(int column_n);

            /// <summary>
            /// Sets the width in pixels of column column_n in the current table.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableSetColumnWidth")]
            public static extern void TableSetColumnWidth(int column_n, float width);

            /// <summary>
            /// ImGuiSortDirection is an enum and marshals as its underlying integer.
            /// append_to_sort_specs is a one-byte bool that decides whether the column joins the
            /// existing sort specs instead of replacing them.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableSetColumnSortDirection")]
            public static extern void TableSetColumnSortDirection(int column_n, global::welnevia.brarolin.ImGui.ImGuiSortDirection sort_direction, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool append_to_sort_specs);

            /// <summary>
            /// Returns the index of the hovered row in the current table as an int.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableGetHoveredRow")]
            public static extern int TableGetHoveredRow();

            /// <summary>
            /// Returns the height of the header row of the current table as a float.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableGetHeaderRowHeight")]
            public static extern float TableGetHeaderRowHeight();

            /// <summary>
            /// Returns the widest label width used for angled headers of the current table.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableGetHeaderAngledMaxLabelWidth")]
            public static extern float TableGetHeaderAngledMaxLabelWidth();

            /// <summary>
            /// Switches drawing of the current table to its background channel. It must be balanced
            /// by TablePopBackgroundChannel.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTablePushBackgroundChannel")]
            public static extern void TablePushBackgroundChannel();

            /// <summary>
            /// Restores the channel that was active before TablePushBackgroundChannel.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTablePopBackgroundChannel")]
            public static extern void TablePopBackgroundChannel();

            /// <summary>
            /// data is the address of the first ImGuiTableHeaderData entry, and data_count says how
            /// many consecutive entries native code reads from there.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableAngledHeadersRowEx")]
            public static extern void TableAngledHeadersRowEx(uint row_id, float angle, float max_label_width, global::System.IntPtr data, int data_count);

            /// <summary>
            /// Returns the address of the table currently being submitted, which the wrapper wraps.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igGetCurrentTable")]
            public static extern global::System.IntPtr GetCurrentTable();

            /// <summary>
            /// Looks up a table by its 32-bit id and returns its address.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableFindByID")]
            public static extern global::System.IntPtr TableFindByID(uint id);

            /// <summary>
            /// Takes both a UTF-8 name and an explicit id, the outer size by value and an inner
            /// width. The bool result uses one-byte marshaling.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igBeginTableEx")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool BeginTableEx([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, uint id, int columns_count, int flags, global::welnevia.brarolin.ImGui.ImVec2.__Internal outer_size, float inner_width);

            /// <summary>
            /// Sets up the native table's storage for columns_count columns.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableBeginInitMemory")]
            public static extern void TableBeginInitMemory(global::System.IntPtr table, int columns_count);

            /// <summary>
            /// Applies pending requests to the given table.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableBeginApplyRequests")]
            public static extern void TableBeginApplyRequests(global::System.IntPtr table);

            /// <summary>
            /// Prepares the draw channels of the given table.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableSetupDrawChannels")]
            public static extern void TableSetupDrawChannels(global::System.IntPtr table);

            /// <summary>
            /// Recomputes the layout of the given table.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableUpdateLayout")]
            public static extern void TableUpdateLayout(global::System.IntPtr table);

            /// <summary>
            /// Updates border state of the given table.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableUpdateBorders")]
            public static extern void TableUpdateBorders(global::System.IntPtr table);

            /// <summary>
            /// Updates column weights from their widths in the given table.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableUpdateColumnsWeightFromWidth")]
            public static extern void TableUpdateColumnsWeightFromWidth(global::System.IntPtr table);

            /// <summary>
            /// Draws the borders of the given table.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableDrawBorders")]
            public static extern void TableDrawBorders(global::System.IntPtr table);

            /// <summary>
            /// flags_for_section_to_display is a raw int of flag bits that selects which sections
            /// the default context menu shows.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableDrawDefaultContextMenu")]
            public static extern void TableDrawDefaultContextMenu(global::System.IntPtr table, int flags_for_section_to_display);

            /// <summary>
            /// Begins the table's context menu popup. The one-byte bool result says whether it
            /// opened.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableBeginContextMenuPopup")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool TableBeginContextMenuPopup(global::System.IntPtr table);

            /// <summary>
            /// Merges the draw channels of the given table.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableMergeDrawChannels")]
            public static extern void TableMergeDrawChannels(global::System.IntPtr table);

            /// <summary>
            /// instance_no picks one of the instances of a table submitted more than once; 0 is the
            /// first. Returns the address of that instance's data.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableGetInstanceData")]
            public static extern global::System.IntPtr TableGetInstanceData(global::System.IntPtr table, int instance_no);

            /// <summary>
            /// Returns the 32-bit id of the instance numbered instance_no of the table.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableGetInstanceID")]
            public static extern uint TableGetInstanceID(global::System.IntPtr table, int instance_no);

            /// <summary>
            /// Normalizes the sort specs of the given table.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableSortSpecsSanitize")]
            public static extern void TableSortSpecsSanitize(global::System.IntPtr table);

            /// <summary>
            /// Builds the sort specs of the given table.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableSortSpecsBuild")]
            public static extern void TableSortSpecsBuild(global::System.IntPtr table);

            /// <summary>
            /// Takes a column address and returns the enum value its sort direction would move to
            /// next.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableGetColumnNextSortDirection")]
            public static extern global::welnevia.brarolin.ImGui.ImGuiSortDirection TableGetColumnNextSortDirection(global::System.IntPtr column);

            /// <summary>
            /// Takes both table and column addresses, because the column is corrected within its
            /// table.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableFixColumnSortDirection")]
            public static extern void TableFixColumnSortDirection(global::System.IntPtr table, global::System.IntPtr column);

            /// <summary>
            /// Returns an automatic width in pixels for the column within the table.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableGetColumnWidthAuto")]
            public static extern float TableGetColumnWidthAuto(global::System.IntPtr table, global::System.IntPtr column);

            /// <summary>
            /// Begins a row in the given table; pair it with TableEndRow.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableBeginRow")]
            public static extern void TableBeginRow(global::System.IntPtr table);

            /// <summary>
            /// Ends the row opened by TableBeginRow.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableEndRow")]
            public static extern void TableEndRow(global::System.IntPtr table);

            /// <summary>
            /// Begins the cell of column column_n in the current row.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableBeginCell")]
            public static extern void TableBeginCell(global::System.IntPtr table, int column_n);

            /// <summary>
            /// Ends the cell opened by TableBeginCell.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableEndCell")]
            public static extern void TableEndCell(global::System.IntPtr table);

            /// <summary>
            /// pOut comes first. Native code writes the ImRect result through that address instead
            /// of returning a struct, so the caller must supply writable ImRect memory.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableGetCellBgRect")]
            public static extern void TableGetCellBgRect(global::System.IntPtr pOut, global::System.IntPtr table, int column_n);

            /// <summary>
            /// Returns a pointer to a null-terminated name. The _TablePtr suffix in the C symbol
            /// tells this export apart from other exports of the same C++ name.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableGetColumnName_TablePtr")]
            public static extern global::System.IntPtr TableGetColumnNameTablePtr(global::System.IntPtr table, int column_n);

            /// <summary>
            /// Combines table, column index and instance number into a 32-bit id for the column's
            /// resize handle.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableGetColumnResizeID")]
            public static extern uint TableGetColumnResizeID(global::System.IntPtr table, int column_n, int instance_no);

            /// <summary>
            /// Returns a maximum width in pixels for column column_n.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableCalcMaxColumnWidth")]
            public static extern float TableCalcMaxColumnWidth(global::System.IntPtr table, int column_n);

            /// <summary>
            /// Sets automatic width for the single column column_n.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableSetColumnWidthAutoSingle")]
            public static extern void TableSetColumnWidthAutoSingle(global::System.IntPtr table, int column_n);

            /// <summary>
            /// Sets automatic width for every column of the table.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableSetColumnWidthAutoAll")]
            public static extern void TableSetColumnWidthAutoAll(global::System.IntPtr table);

            /// <summary>
            /// Removes the table behind the address.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableRemove")]
            public static extern void TableRemove(global::System.IntPtr table);

            /// <summary>
            /// The _TablePtr and _TableTempDataPtr suffixes separate two C++ overloads that share a
            /// name. This one takes a table.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableGcCompactTransientBuffers_TablePtr")]
            public static extern void TableGcCompactTransientBuffersTablePtr(global::System.IntPtr table);

            /// <summary>
            /// Overload taking a table temporary data address, despite the parameter name table.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableGcCompactTransientBuffers_TableTempDataPtr")]
            public static extern void TableGcCompactTransientBuffersTableTempDataPtr(global::System.IntPtr table);

            /// <summary>
            /// Takes no argument; acts on the table settings held in the native context.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableGcCompactSettings")]
            public static extern void TableGcCompactSettings();

            /// <summary>
            /// Loads saved settings into the given table.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableLoadSettings")]
            public static extern void TableLoadSettings(global::System.IntPtr table);

            /// <summary>
            /// Saves the given table's state into settings.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableSaveSettings")]
            public static extern void TableSaveSettings(global::System.IntPtr table);

            /// <summary>
            /// Resets the settings of the given table.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableResetSettings")]
            public static extern void TableResetSettings(global::System.IntPtr table);

            /// <summary>
            /// Returns the address of the settings record bound to the table.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableGetBoundSettings")]
            public static extern global::System.IntPtr TableGetBoundSettings(global::System.IntPtr table);

            /// <summary>
            /// Registers the table settings handler in the native context; takes no arguments.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableSettingsAddSettingsHandler")]
            public static extern void TableSettingsAddSettingsHandler();

            /// <summary>
            /// Creates a settings record for id sized for columns_count columns and returns its
            /// address.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableSettingsCreate")]
            public static extern global::System.IntPtr TableSettingsCreate(uint id, int columns_count);

            /// <summary>
            /// Looks up a settings record by table id and returns its address.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTableSettingsFindByID")]
            public static extern global::System.IntPtr TableSettingsFindByID(uint id);

            /// <summary>
            /// Returns the address of the tab bar currently being submitted.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igGetCurrentTabBar")]
            public static extern global::System.IntPtr GetCurrentTabBar();

            /// <summary>
            /// The tab bar goes as an address, the bounding box by value and the flags as raw bits.
            /// The bool result uses one-byte marshaling.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igBeginTabBarEx")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool BeginTabBarEx(global::System.IntPtr tab_bar, global::welnevia.brarolin.ImGui.ImRect.__Internal bb, int flags);

            /// <summary>
            /// Finds a tab in the tab bar by its 32-bit id and returns its address.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTabBarFindTabByID")]
            public static extern global::System.IntPtr TabBarFindTabByID(global::System.IntPtr tab_bar, uint tab_id);

            /// <summary>
            /// Finds a tab by its position order and returns its address.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTabBarFindTabByOrder")]
            public static extern global::System.IntPtr TabBarFindTabByOrder(global::System.IntPtr tab_bar, int order);

            /// <summary>
            /// Returns the address of a tab chosen by how recently it was selected for the active
            /// window.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTabBarFindMostRecentlySelectedTabForActiveWindow")]
            public static extern global::System.IntPtr TabBarFindMostRecentlySelectedTabForActiveWindow(global::System.IntPtr tab_bar);

            /// <summary>
            /// Returns the address of the tab bar's current tab.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTabBarGetCurrentTab")]
            public static extern global::System.IntPtr TabBarGetCurrentTab(global::System.IntPtr tab_bar);

            /// <summary>
            /// Returns the order position of the tab within the tab bar as an int.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTabBarGetTabOrder")]
            public static extern int TabBarGetTabOrder(global::System.IntPtr tab_bar, global::System.IntPtr tab);

            /// <summary>
            /// Returns a pointer to a null-terminated name for the tab.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTabBarGetTabName")]
            public static extern global::System.IntPtr TabBarGetTabName(global::System.IntPtr tab_bar, global::System.IntPtr tab);

            /// <summary>
            /// tab_flags are raw tab item flag bits. The window is passed as an address.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTabBarAddTab")]
            public static extern void TabBarAddTab(global::System.IntPtr tab_bar, int tab_flags, global::System.IntPtr window);

            /// <summary>
            /// Removes a tab by id rather than by tab address.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTabBarRemoveTab")]
            public static extern void TabBarRemoveTab(global::System.IntPtr tab_bar, uint tab_id);

            /// <summary>
            /// Unlike TabBarRemoveTab, this takes the tab's address.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTabBarCloseTab")]
            public static extern void TabBarCloseTab(global::System.IntPtr tab_bar, global::System.IntPtr tab);

            /// <summary>
            /// Overload that picks the tab by address; the _TabItemPtr and _Str suffixes separate
            /// the two C++ overloads.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTabBarQueueFocus_TabItemPtr")]
            public static extern void TabBarQueueFocusTabItemPtr(global::System.IntPtr tab_bar, global::System.IntPtr tab);

            /// <summary>
            /// Overload that picks the tab by name. The name is marshaled to temporary UTF-8.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTabBarQueueFocus_Str")]
            public static extern void TabBarQueueFocusStr(global::System.IntPtr tab_bar, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string tab_name);

            /// <summary>
            /// offset is a relative move in tab order: negative values move toward the start and
            /// positive values toward the end.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTabBarQueueReorder")]
            public static extern void TabBarQueueReorder(global::System.IntPtr tab_bar, global::System.IntPtr tab, int offset);

            /// <summary>
            /// Queues a reorder from a mouse position passed by value.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTabBarQueueReorderFromMousePos")]
            public static extern void TabBarQueueReorderFromMousePos(global::System.IntPtr tab_bar, global::System.IntPtr tab, global::welnevia.brarolin.ImGui.ImVec2.__Internal mouse_pos);

            /// <summary>
            /// Applies the queued reorder. The one-byte bool result reports whether anything was
            /// applied.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTabBarProcessReorder")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool TabBarProcessReorder(global::System.IntPtr tab_bar);

            /// <summary>
            /// Like TableGetCellBgRect, the ImVec2 result is written through pOut.
            /// has_close_button_or_unsaved_marker is a one-byte bool.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTabItemCalcSize_Str")]
            public static extern void TabItemCalcSizeStr(global::System.IntPtr pOut, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string label, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool has_close_button_or_unsaved_marker);

            /// <summary>
            /// Overload that measures the tab of a window. The result again goes through pOut.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTabItemCalcSize_WindowPtr")]
            public static extern void TabItemCalcSizeWindowPtr(global::System.IntPtr pOut, global::System.IntPtr window);

            /// <summary>
            /// col is a packed 32-bit color. With Dear ImGui's default packing, opaque red is
            /// 0xFF0000FF, where alpha is the highest byte and red the lowest.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igTabItemBackground")]
            public static extern void TabItemBackground(global::System.IntPtr draw_list, global::welnevia.brarolin.ImGui.ImRect.__Internal bb, int flags, uint col);

            /// <summary>
            /// text and text_end are each marshaled as their own UTF-8 buffer; a null text_end is
            /// sent as a null pointer. hide_text_after_hash follows Dear ImGui's label rule, where
            /// text from "##" onward is not drawn.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igRenderText")]
            public static extern void RenderText(global::welnevia.brarolin.ImGui.ImVec2.__Internal pos, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string text, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string text_end, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool hide_text_after_hash);

            /// <summary>
            /// Takes the same position and text pair as RenderText, with wrap_width instead of the
            /// "##" flag.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igRenderTextWrapped")]
            public static extern void RenderTextWrapped(global::welnevia.brarolin.ImGui.ImVec2.__Internal pos, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string text, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string text_end, float wrap_width);
        }

        /// <summary>
        /// A null ctx is sent as a zero pointer, so native code decides what a missing context
        /// means. The returned address goes to ImGuiDockNode.__GetOrCreateInstance with false, the
        /// same way every pointer-returning wrapper in this file handles its result.
        /// </summary>
        public static ImGuiDockNode DockContextFindNodeByID(global::welnevia.brarolin.ImGui.ImGuiContext ctx, uint id)
        {
            var __ret = __Internal.DockContextFindNodeByID((ctx == null) ? global::System.IntPtr.Zero : ctx.__Instance, id);
            // Callers should check the result before use, because a missing node comes back from
            // native code as whatever __GetOrCreateInstance makes of that address.
            return global::welnevia.brarolin.ImGui.ImGuiDockNode.__GetOrCreateInstance(__ret, false);
        }

        /// <summary>
        /// All three arguments go through the same null-to-zero conversion, so this wrapper checks
        /// none of them.
        /// </summary>
        public static void DockNodeWindowMenuHandlerDefault(global::welnevia.brarolin.ImGui.ImGuiContext ctx, global::welnevia.brarolin.ImGui.ImGuiDockNode node, global::welnevia.brarolin.ImGui.ImGuiTabBar tab_bar)
        {
            var __arg0 = ctx == null ? global::System.IntPtr.Zero : ctx.__Instance;
            var __arg1 = node == null ? global::System.IntPtr.Zero : node.__Instance;
            var __arg2 = tab_bar == null ? global::System.IntPtr.Zero : tab_bar.__Instance;
            __Internal.DockNodeWindowMenuHandlerDefault(__arg0, __arg1, __arg2);
        }

        /// <summary>
        /// The bool comes back unchanged. Call DockNodeEndAmendTabBar only when this returned true.
        /// </summary>
        public static bool DockNodeBeginAmendTabBar(global::welnevia.brarolin.ImGui.ImGuiDockNode node)
        {
            var __ret = __Internal.DockNodeBeginAmendTabBar((node == null) ? global::System.IntPtr.Zero : node.__Instance);
            return __ret;
        }

        /// <summary>
        /// Forwards directly; there is nothing to convert.
        /// </summary>
        public static void DockNodeEndAmendTabBar()
        {
            __Internal.DockNodeEndAmendTabBar();
        }

        /// <summary>
        /// A null node becomes a zero pointer. The root's address is rewrapped as an ImGuiDockNode.
        /// </summary>
        public static ImGuiDockNode DockNodeGetRootNode(global::welnevia.brarolin.ImGui.ImGuiDockNode node)
        {
            var __ret = __Internal.DockNodeGetRootNode((node == null) ? global::System.IntPtr.Zero : node.__Instance);
            return global::welnevia.brarolin.ImGui.ImGuiDockNode.__GetOrCreateInstance(__ret, false);
        }

        /// <summary>
        /// Both nodes are converted independently, so either may be null and become a zero pointer.
        /// </summary>
        public static bool DockNodeIsInHierarchyOf(global::welnevia.brarolin.ImGui.ImGuiDockNode node, global::welnevia.brarolin.ImGui.ImGuiDockNode parent)
        {
            var __arg0 = node == null ? global::System.IntPtr.Zero : node.__Instance;
            var __arg1 = parent == null ? global::System.IntPtr.Zero : parent.__Instance;
            var __ret = __Internal.DockNodeIsInHierarchyOf(__arg0, __arg1);
            return __ret;
        }

        /// <summary>
        /// The depth is returned as received. See the __Internal declaration for the counting rule.
        /// </summary>
        public static int DockNodeGetDepth(global::welnevia.brarolin.ImGui.ImGuiDockNode node)
        {
            var __ret = __Internal.DockNodeGetDepth((node == null) ? global::System.IntPtr.Zero : node.__Instance);
            return __ret;
        }

        /// <summary>
        /// Returns the id as received; a null node becomes a zero pointer.
        /// </summary>
        public static uint DockNodeGetWindowMenuButtonId(global::welnevia.brarolin.ImGui.ImGuiDockNode node)
        {
            var __ret = __Internal.DockNodeGetWindowMenuButtonId((node == null) ? global::System.IntPtr.Zero : node.__Instance);
            return __ret;
        }

        /// <summary>
        /// The native call takes no argument; the result is wrapped as an ImGuiDockNode.
        /// </summary>
        public static ImGuiDockNode GetWindowDockNode()
        {
            var __ret = __Internal.GetWindowDockNode();
            return global::welnevia.brarolin.ImGui.ImGuiDockNode.__GetOrCreateInstance(__ret, false);
        }

        /// <summary>
        /// A null window becomes a zero pointer, and the one-byte bool result is returned
        /// unchanged.
        /// </summary>
        public static bool GetWindowAlwaysWantOwnTabBar(global::welnevia.brarolin.ImGui.ImGuiWindow window)
        {
            var __ret = __Internal.GetWindowAlwaysWantOwnTabBar((window == null) ? global::System.IntPtr.Zero : window.__Instance);
            return __ret;
        }

        /// <summary>
        /// A null window becomes a zero pointer before forwarding.
        /// </summary>
        public static void BeginDockableDragDropSource(global::welnevia.brarolin.ImGui.ImGuiWindow window)
        {
            __Internal.BeginDockableDragDropSource((window == null) ? global::System.IntPtr.Zero : window.__Instance);
        }

        /// <summary>
        /// A null window becomes a zero pointer before forwarding.
        /// </summary>
        public static void BeginDockableDragDropTarget(global::welnevia.brarolin.ImGui.ImGuiWindow window)
        {
            __Internal.BeginDockableDragDropTarget((window == null) ? global::System.IntPtr.Zero : window.__Instance);
        }

        /// <summary>
        /// dock_id and cond pass through unchanged; only the window is converted.
        /// </summary>
        public static void SetWindowDock(global::welnevia.brarolin.ImGui.ImGuiWindow window, uint dock_id, int cond)
        {
            __Internal.SetWindowDock((window == null) ? global::System.IntPtr.Zero : window.__Instance, dock_id, cond);
        }

        /// <summary>
        /// __arg0 is the same string reference. The UTF-8 conversion happens in the P/Invoke
        /// marshaler during the extern call.
        /// </summary>
        public static void DockBuilderDockWindow(string window_name, uint node_id)
        {
            var __arg0 = window_name;
            __Internal.DockBuilderDockWindow(__arg0, node_id);
        }

        /// <summary>
        /// Wraps the address of the node looked up by id.
        /// </summary>
        public static ImGuiDockNode DockBuilderGetNode(uint node_id)
        {
            var __ret = __Internal.DockBuilderGetNode(node_id);
            return global::welnevia.brarolin.ImGui.ImGuiDockNode.__GetOrCreateInstance(__ret, false);
        }

        /// <summary>
        /// Wraps the address of the central node found under node_id.
        /// </summary>
        public static ImGuiDockNode DockBuilderGetCentralNode(uint node_id)
        {
            var __ret = __Internal.DockBuilderGetCentralNode(node_id);
            return global::welnevia.brarolin.ImGui.ImGuiDockNode.__GetOrCreateInstance(__ret, false);
        }

        /// <summary>
        /// Use the returned id, not necessarily the one passed in, in later dock builder calls.
        /// </summary>
        public static uint DockBuilderAddNode(uint node_id, int flags)
        {
            var __ret = __Internal.DockBuilderAddNode(node_id, flags);
            return __ret;
        }

        /// <summary>
        /// Forwards the id unchanged.
        /// </summary>
        public static void DockBuilderRemoveNode(uint node_id)
        {
            __Internal.DockBuilderRemoveNode(node_id);
        }

        /// <summary>
        /// Forwards the id and the bool unchanged; the bool is narrowed to one byte by the extern's
        /// marshaling.
        /// </summary>
        public static void DockBuilderRemoveNodeDockedWindows(uint node_id, bool clear_settings_refs)
        {
            __Internal.DockBuilderRemoveNodeDockedWindows(node_id, clear_settings_refs);
        }

        /// <summary>
        /// Forwards the id unchanged.
        /// </summary>
        public static void DockBuilderRemoveNodeChildNodes(uint node_id)
        {
            __Internal.DockBuilderRemoveNodeChildNodes(node_id);
        }

        /// <summary>
        /// ImVec2 is a managed wrapper around native memory, but the native function takes the
        /// vector by value. A null wrapper therefore cannot become a zero pointer the way pointer
        /// parameters do, and the method throws ArgumentNullException instead. ReferenceEquals
        /// bypasses any overloaded equality on the wrapper.
        /// </summary>
        public static void DockBuilderSetNodePos(uint node_id, global::welnevia.brarolin.ImGui.ImVec2 pos)
        {
            if (ReferenceEquals(pos, null))
                throw new global::System.ArgumentNullException("pos", "Cannot be null because it is passed by value.");
            var __arg1 = pos.__Instance;
            // Casting __Instance to an ImVec2.__Internal pointer and dereferencing it copies the
            // two floats at that address into the argument when the call is made. A pos holding
            // (100, 50) sends exactly 100 and 50, and changing pos afterwards does not affect the
            // node.
            __Internal.DockBuilderSetNodePos(node_id, *(global::welnevia.brarolin.ImGui.ImVec2.__Internal*) __arg1);
        }

        /// <summary>
        /// Same null check and struct copy as DockBuilderSetNodePos, here for the size.
        /// </summary>
        public static void DockBuilderSetNodeSize(uint node_id, global::welnevia.brarolin.ImGui.ImVec2 size)
        {
            if (ReferenceEquals(size, null))
                throw new global::System.ArgumentNullException("size", "Cannot be null because it is passed by value.");
            var __arg1 = size.__Instance;
            __Internal.DockBuilderSetNodeSize(node_id, *(global::welnevia.brarolin.ImGui.ImVec2.__Internal*) __arg1);
        }

        /// <summary>
        /// The vector is passed by address, not copied, so native code reads the name pairs from
        /// the wrapper's own memory. A null vector becomes a zero pointer.
        /// </summary>
        public static void DockBuilderCopyDockSpace(uint src_dockspace_id, uint dst_dockspace_id, global::welnevia.brarolin.ImGui.ImVector_const_charPtr in_window_remap_pairs)
        {
            var __arg2 = in_window_remap_pairs == null ? global::System.IntPtr.Zero : in_window_remap_pairs.__Instance;
            __Internal.DockBuilderCopyDockSpace(src_dockspace_id, dst_dockspace_id, __arg2);
        }

        /// <summary>
        /// The vector is passed by address so native code can add the id pairs into it. A null
        /// vector becomes a zero pointer.
        /// </summary>
        public static void DockBuilderCopyNode(uint src_node_id, uint dst_node_id, global::welnevia.brarolin.ImGui.ImVectorImGuiID out_node_remap_pairs)
        {
            var __arg2 = out_node_remap_pairs == null ? global::System.IntPtr.Zero : out_node_remap_pairs.__Instance;
            __Internal.DockBuilderCopyNode(src_node_id, dst_node_id, __arg2);
        }

        /// <summary>
        /// Both names are handed on as given. Each is marshaled to its own temporary UTF-8 buffer.
        /// </summary>
        public static void DockBuilderCopyWindowSettings(string src_name, string dst_name)
        {
            var __arg0 = src_name;
            var __arg1 = dst_name;
            __Internal.DockBuilderCopyWindowSettings(__arg0, __arg1);
        }

        /// <summary>
        /// Forwards the id unchanged.
        /// </summary>
        public static void DockBuilderFinish(uint node_id)
        {
            __Internal.DockBuilderFinish(node_id);
        }

        /// <summary>
        /// Every push must be matched by one PopFocusScope, or the scope stack stays unbalanced for
        /// later code.
        /// </summary>
        public static void PushFocusScope(uint id)
        {
            __Internal.PushFocusScope(id);
        }

        /// <summary>
        /// Forwards with no arguments.
        /// </summary>
        public static void PopFocusScope()
        {
            __Internal.PopFocusScope();
        }

        /// <summary>
        /// Returns the innermost scope id as received.
        /// </summary>
        public static uint GetCurrentFocusScope()
        {
            var __ret = __Internal.GetCurrentFocusScope();
            return __ret;
        }

        /// <summary>
        /// Returns the one-byte bool result as a managed bool.
        /// </summary>
        public static bool IsDragDropActive()
        {
            var __ret = __Internal.IsDragDropActive();
            return __ret;
        }

        /// <summary>
        /// The rectangle is required and copied by value, as the comment inside explains. By Dear
        /// ImGui's rule, a true result must be followed by EndDragDropTarget.
        /// </summary>
        public static bool BeginDragDropTargetCustom(global::welnevia.brarolin.ImGui.ImRect bb, uint id)
        {
            if (ReferenceEquals(bb, null))
                throw new global::System.ArgumentNullException("bb", "Cannot be null because it is passed by value.");
            var __arg0 = bb.__Instance;
            // Like ImVec2, the ImRect is copied out of its __Instance and passed by value.
            var __ret = __Internal.BeginDragDropTargetCustom(*(global::welnevia.brarolin.ImGui.ImRect.__Internal*) __arg0, id);
            return __ret;
        }

        /// <summary>
        /// Forwards with no arguments.
        /// </summary>
        public static void ClearDragDrop()
        {
            __Internal.ClearDragDrop();
        }

        /// <summary>
        /// Returns the one-byte bool result as a managed bool.
        /// </summary>
        public static bool IsDragDropPayloadBeingAccepted()
        {
            var __ret = __Internal.IsDragDropPayloadBeingAccepted();
            return __ret;
        }

        /// <summary>
        /// Both rectangles are required because both are passed by value.
        /// </summary>
        public static void RenderDragDropTargetRect(global::welnevia.brarolin.ImGui.ImRect bb, global::welnevia.brarolin.ImGui.ImRect item_clip_rect)
        {
            if (ReferenceEquals(bb, null))
                throw new global::System.ArgumentNullException("bb", "Cannot be null because it is passed by value.");
            var __arg0 = bb.__Instance;
            if (ReferenceEquals(item_clip_rect, null))
                throw new global::System.ArgumentNullException("item_clip_rect", "Cannot be null because it is passed by value.");
            var __arg1 = item_clip_rect.__Instance;
            // Both rects are copied out of managed-held native memory; both are checked for
            // null above, in parameter order, so a null bb throws before item_clip_rect is looked
            // at.
            __Internal.RenderDragDropTargetRect(*(global::welnevia.brarolin.ImGui.ImRect.__Internal*) __arg0, *(global::welnevia.brarolin.ImGui.ImRect.__Internal*) __arg1);
        }

        /// <summary>
        /// The flags pass through as a raw int, and the returned request address is wrapped.
        /// </summary>
        public static ImGuiTypingSelectRequest GetTypingSelectRequest(int flags)
        {
            var __ret = __Internal.GetTypingSelectRequest(flags);
            return global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest.__GetOrCreateInstance(__ret, false);
        }

        /// <summary>
        /// Converts the managed delegate into a native-callable function pointer, or a zero pointer
        /// when it is null. user_data and the integers are forwarded unchanged, and the matched
        /// index comes back as returned.
        /// </summary>
        public static int TypingSelectFindMatch(global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest req, int items_count, global::welnevia.brarolin.ImGui.Delegates.Func___IntPtr___IntPtr_int get_item_name_func, System.IntPtr user_data, int nav_item_idx)
        {
            var __arg0 = req == null ? global::System.IntPtr.Zero : req.__Instance;
            // Marshal.GetFunctionPointerForDelegate yields a pointer that stays valid only while
            // the delegate object is not collected.
            var __arg2 = get_item_name_func == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(get_item_name_func);
            var __ret = __Internal.TypingSelectFindMatch(__arg0, items_count, __arg2, user_data, nav_item_idx);
            return __ret;
        }

        /// <summary>
        /// Same conversions as TypingSelectFindMatch, ending in the single-character search.
        /// </summary>
        public static int TypingSelectFindNextSingleCharMatch(global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest req, int items_count, global::welnevia.brarolin.ImGui.Delegates.Func___IntPtr___IntPtr_int get_item_name_func, System.IntPtr user_data, int nav_item_idx)
        {
            var __arg0 = req == null ? global::System.IntPtr.Zero : req.__Instance;
            var __arg2 = get_item_name_func == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(get_item_name_func);
            var __ret = __Internal.TypingSelectFindNextSingleCharMatch(__arg0, items_count, __arg2, user_data, nav_item_idx);
            return __ret;
        }

        /// <summary>
        /// Same conversions as TypingSelectFindMatch, minus the current index.
        /// </summary>
        public static int TypingSelectFindBestLeadingMatch(global::welnevia.brarolin.ImGui.ImGuiTypingSelectRequest req, int items_count, global::welnevia.brarolin.ImGui.Delegates.Func___IntPtr___IntPtr_int get_item_name_func, System.IntPtr user_data)
        {
            var __arg0 = req == null ? global::System.IntPtr.Zero : req.__Instance;
            var __arg2 = get_item_name_func == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(get_item_name_func);
            var __ret = __Internal.TypingSelectFindBestLeadingMatch(__arg0, items_count, __arg2, user_data);
            return __ret;
        }

        /// <summary>
        /// scope_rect is required because it is passed by value, while window may be null and
        /// becomes a zero pointer.
        /// </summary>
        public static bool BeginBoxSelect(global::welnevia.brarolin.ImGui.ImRect scope_rect, global::welnevia.brarolin.ImGui.ImGuiWindow window, uint box_select_id, int ms_flags)
        {
            if (ReferenceEquals(scope_rect, null))
                throw new global::System.ArgumentNullException("scope_rect", "Cannot be null because it is passed by value.");
            var __arg0 = scope_rect.__Instance;
            var __arg1 = window == null ? global::System.IntPtr.Zero : window.__Instance;
            // The rectangle's bytes are copied at call time, so the caller can reuse the ImRect
            // afterwards.
            var __ret = __Internal.BeginBoxSelect(*(global::welnevia.brarolin.ImGui.ImRect.__Internal*) __arg0, __arg1, box_select_id, ms_flags);
            return __ret;
        }

        /// <summary>
        /// The scope rectangle is checked and copied the same way as in BeginBoxSelect.
        /// </summary>
        public static void EndBoxSelect(global::welnevia.brarolin.ImGui.ImRect scope_rect, int ms_flags)
        {
            if (ReferenceEquals(scope_rect, null))
                throw new global::System.ArgumentNullException("scope_rect", "Cannot be null because it is passed by value.");
            var __arg0 = scope_rect.__Instance;
            __Internal.EndBoxSelect(*(global::welnevia.brarolin.ImGui.ImRect.__Internal*) __arg0, ms_flags);
        }

        /// <summary>
        /// A null ms becomes a zero pointer, and selected is forwarded as given.
        /// </summary>
        public static void MultiSelectAddSetAll(global::welnevia.brarolin.ImGui.ImGuiMultiSelectTempData ms, bool selected)
        {
            var __arg0 = ms == null ? global::System.IntPtr.Zero : ms.__Instance;
            __Internal.MultiSelectAddSetAll(__arg0, selected);
        }

        /// <summary>
        /// The 64-bit item values and the direction are forwarded unchanged.
        /// </summary>
        public static void MultiSelectAddSetRange(global::welnevia.brarolin.ImGui.ImGuiMultiSelectTempData ms, bool selected, int range_dir, long first_item, long last_item)
        {
            var __arg0 = ms == null ? global::System.IntPtr.Zero : ms.__Instance;
            __Internal.MultiSelectAddSetRange(__arg0, selected, range_dir, first_item, last_item);
        }

        /// <summary>
        /// Wraps the address of the box-select state found for id.
        /// </summary>
        public static ImGuiBoxSelectState GetBoxSelectState(uint id)
        {
            var __ret = __Internal.GetBoxSelectState(id);
            return global::welnevia.brarolin.ImGui.ImGuiBoxSelectState.__GetOrCreateInstance(__ret, false);
        }

        /// <summary>
        /// Wraps the address of the multi-select state found for id.
        /// </summary>
        public static ImGuiMultiSelectState GetMultiSelectState(uint id)
        {
            var __ret = __Internal.GetMultiSelectState(id);
            return global::welnevia.brarolin.ImGui.ImGuiMultiSelectState.__GetOrCreateInstance(__ret, false);
        }

        /// <summary>
        /// The window is converted before the rectangle check, but a null clip_rect still throws
        /// before any native call is made.
        /// </summary>
        public static void SetWindowClipRectBeforeSetChannel(global::welnevia.brarolin.ImGui.ImGuiWindow window, global::welnevia.brarolin.ImGui.ImRect clip_rect)
        {
            var __arg0 = window == null ? global::System.IntPtr.Zero : window.__Instance;
            if (ReferenceEquals(clip_rect, null))
                throw new global::System.ArgumentNullException("clip_rect", "Cannot be null because it is passed by value.");
            var __arg1 = clip_rect.__Instance;
            __Internal.SetWindowClipRectBeforeSetChannel(__arg0, *(global::welnevia.brarolin.ImGui.ImRect.__Internal*) __arg1);
        }

        /// <summary>
        /// str_id is handed on as given, and the marshaler converts it to UTF-8 during the call.
        /// </summary>
        public static void BeginColumns(string str_id, int count, int flags)
        {
            var __arg0 = str_id;
            __Internal.BeginColumns(__arg0, count, flags);
        }

        /// <summary>
        /// Pairs with BeginColumns.
        /// </summary>
        public static void EndColumns()
        {
            __Internal.EndColumns();
        }

        /// <summary>
        /// Forwards the index unchanged.
        /// </summary>
        public static void PushColumnClipRect(int column_index)
        {
            __Internal.PushColumnClipRect(column_index);
        }

        /// <summary>
        /// Pairs with PopColumnsBackground.
        /// </summary>
        public static void PushColumnsBackground()
        {
            __Internal.PushColumnsBackground();
        }

        /// <summary>
        /// Pairs with PushColumnsBackground.
        /// </summary>
        public static void PopColumnsBackground()
        {
            __Internal.PopColumnsBackground();
        }

        /// <summary>
        /// Returns the derived id unchanged.
        /// </summary>
        public static uint GetColumnsID(string str_id, int count)
        {
            var __arg0 = str_id;
            var __ret = __Internal.GetColumnsID(__arg0, count);
            return __ret;
        }

        /// <summary>
        /// A null window becomes a zero pointer, and the column data address is wrapped as
        /// ImGuiOldColumns.
        /// </summary>
        public static ImGuiOldColumns FindOrCreateColumns(global::welnevia.brarolin.ImGui.ImGuiWindow window, uint id)
        {
            var __arg0 = window == null ? global::System.IntPtr.Zero : window.__Instance;
            var __ret = __Internal.FindOrCreateColumns(__arg0, id);
            return global::welnevia.brarolin.ImGui.ImGuiOldColumns.__GetOrCreateInstance(__ret, false);
        }

        /// <summary>
        /// Returns the pixel offset as computed natively for the given column set.
        /// </summary>
        public static float GetColumnOffsetFromNorm(global::welnevia.brarolin.ImGui.ImGuiOldColumns columns, float offset_norm)
        {
            var __arg0 = columns == null ? global::System.IntPtr.Zero : columns.__Instance;
            var __ret = __Internal.GetColumnOffsetFromNorm(__arg0, offset_norm);
            return __ret;
        }

        /// <summary>
        /// Returns the normalized position as computed natively for the given column set.
        /// </summary>
        public static float GetColumnNormFromOffset(global::welnevia.brarolin.ImGui.ImGuiOldColumns columns, float offset)
        {
            var __arg0 = columns == null ? global::System.IntPtr.Zero : columns.__Instance;
            var __ret = __Internal.GetColumnNormFromOffset(__arg0, offset);
            return __ret;
        }

        /// <summary>
        /// Forwards the column index unchanged.
        /// </summary>
        public static void TableOpenContextMenu(int column_n)
        {
            __Internal.TableOpenContextMenu(column_n);
        }

        /// <summary>
        /// Forwards index and width unchanged.
        /// </summary>
        public static void TableSetColumnWidth(int column_n, float width)
        {
            __Internal.TableSetColumnWidth(column_n, width);
        }

        /// <summary>
        /// The enum and the bool are forwarded unchanged.
        /// </summary>
        public static void TableSetColumnSortDirection(int column_n, global::welnevia.brarolin.ImGui.ImGuiSortDirection sort_direction, bool append_to_sort_specs)
        {
            __Internal.TableSetColumnSortDirection(column_n, sort_direction, append_to_sort_specs);
        }

        /// <summary>
        /// Returns the row index unchanged.
        /// </summary>
        public static int TableGetHoveredRow()
        {
            var __ret = __Internal.TableGetHoveredRow();
            return __ret;
        }

        /// <summary>
        /// Returns the height unchanged.
        /// </summary>
        public static float TableGetHeaderRowHeight()
        {
            var __ret = __Internal.TableGetHeaderRowHeight();
            return __ret;
        }

        /// <summary>
        /// Returns the width unchanged.
        /// </summary>
        public static float TableGetHeaderAngledMaxLabelWidth()
        {
            var __ret = __Internal.TableGetHeaderAngledMaxLabelWidth();
            return __ret;
        }

        /// <summary>
        /// Pairs with TablePopBackgroundChannel.
        /// </summary>
        public static void TablePushBackgroundChannel()
        {
            __Internal.TablePushBackgroundChannel();
        }

        /// <summary>
        /// Pairs with TablePushBackgroundChannel.
        /// </summary>
        public static void TablePopBackgroundChannel()
        {
            __Internal.TablePopBackgroundChannel();
        }

        /// <summary>
        /// Only the address of data is sent, so data_count must not exceed the number of entries
        /// stored from that address onward.
        /// </summary>
        public static void TableAngledHeadersRowEx(uint row_id, float angle, float max_label_width, global::welnevia.brarolin.ImGui.ImGuiTableHeaderData data, int data_count)
        {
            var __arg3 = data == null ? global::System.IntPtr.Zero : data.__Instance;
            __Internal.TableAngledHeadersRowEx(row_id, angle, max_label_width, __arg3, data_count);
        }

        /// <summary>
        /// Wraps the address of the current table.
        /// </summary>
        public static ImGuiTable GetCurrentTable()
        {
            var __ret = __Internal.GetCurrentTable();
            return global::welnevia.brarolin.ImGui.ImGuiTable.__GetOrCreateInstance(__ret, false);
        }

        /// <summary>
        /// Wraps the address of the table found for id.
        /// </summary>
        public static ImGuiTable TableFindByID(uint id)
        {
            var __ret = __Internal.TableFindByID(id);
            return global::welnevia.brarolin.ImGui.ImGuiTable.__GetOrCreateInstance(__ret, false);
        }

        /// <summary>
        /// name goes through UTF-8 marshaling. outer_size must be non-null because its vector is
        /// copied by value, while inner_width passes through unchanged.
        /// </summary>
        public static bool BeginTableEx(string name, uint id, int columns_count, int flags, global::welnevia.brarolin.ImGui.ImVec2 outer_size, float inner_width)
        {
            var __arg0 = name;
            if (ReferenceEquals(outer_size, null))
                throw new global::System.ArgumentNullException("outer_size", "Cannot be null because it is passed by value.");
            var __arg4 = outer_size.__Instance;
            var __ret = __Internal.BeginTableEx(__arg0, id, columns_count, flags, *(global::welnevia.brarolin.ImGui.ImVec2.__Internal*) __arg4, inner_width);
            return __ret;
        }

        /// <summary>
        /// A null table becomes a zero pointer, and columns_count is forwarded unchanged.
        /// </summary>
        public static void TableBeginInitMemory(global::welnevia.brarolin.ImGui.ImGuiTable table, int columns_count)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            __Internal.TableBeginInitMemory(__arg0, columns_count);
        }

        /// <summary>
        /// A null table becomes a zero pointer.
        /// </summary>
        public static void TableBeginApplyRequests(global::welnevia.brarolin.ImGui.ImGuiTable table)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            __Internal.TableBeginApplyRequests(__arg0);
        }

        /// <summary>
        /// A null table becomes a zero pointer.
        /// </summary>
        public static void TableSetupDrawChannels(global::welnevia.brarolin.ImGui.ImGuiTable table)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            __Internal.TableSetupDrawChannels(__arg0);
        }

        /// <summary>
        /// A null table becomes a zero pointer.
        /// </summary>
        public static void TableUpdateLayout(global::welnevia.brarolin.ImGui.ImGuiTable table)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            __Internal.TableUpdateLayout(__arg0);
        }

        /// <summary>
        /// A null table becomes a zero pointer.
        /// </summary>
        public static void TableUpdateBorders(global::welnevia.brarolin.ImGui.ImGuiTable table)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            __Internal.TableUpdateBorders(__arg0);
        }

        /// <summary>
        /// A null table becomes a zero pointer.
        /// </summary>
        public static void TableUpdateColumnsWeightFromWidth(global::welnevia.brarolin.ImGui.ImGuiTable table)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            __Internal.TableUpdateColumnsWeightFromWidth(__arg0);
        }

        /// <summary>
        /// A null table becomes a zero pointer.
        /// </summary>
        public static void TableDrawBorders(global::welnevia.brarolin.ImGui.ImGuiTable table)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            __Internal.TableDrawBorders(__arg0);
        }

        /// <summary>
        /// A null table becomes a zero pointer, and the flag bits pass through unchanged.
        /// </summary>
        public static void TableDrawDefaultContextMenu(global::welnevia.brarolin.ImGui.ImGuiTable table, int flags_for_section_to_display)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            __Internal.TableDrawDefaultContextMenu(__arg0, flags_for_section_to_display);
        }

        /// <summary>
        /// Returns the one-byte bool result as a managed bool.
        /// </summary>
        public static bool TableBeginContextMenuPopup(global::welnevia.brarolin.ImGui.ImGuiTable table)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            var __ret = __Internal.TableBeginContextMenuPopup(__arg0);
            return __ret;
        }

        /// <summary>
        /// A null table becomes a zero pointer.
        /// </summary>
        public static void TableMergeDrawChannels(global::welnevia.brarolin.ImGui.ImGuiTable table)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            __Internal.TableMergeDrawChannels(__arg0);
        }

        /// <summary>
        /// instance_no is forwarded unchanged, and the returned address is wrapped as
        /// ImGuiTableInstanceData.
        /// </summary>
        public static ImGuiTableInstanceData TableGetInstanceData(global::welnevia.brarolin.ImGui.ImGuiTable table, int instance_no)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            var __ret = __Internal.TableGetInstanceData(__arg0, instance_no);
            return global::welnevia.brarolin.ImGui.ImGuiTableInstanceData.__GetOrCreateInstance(__ret, false);
        }

        /// <summary>
        /// Returns the instance id unchanged.
        /// </summary>
        public static uint TableGetInstanceID(global::welnevia.brarolin.ImGui.ImGuiTable table, int instance_no)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            var __ret = __Internal.TableGetInstanceID(__arg0, instance_no);
            return __ret;
        }

        /// <summary>
        /// A null table becomes a zero pointer.
        /// </summary>
        public static void TableSortSpecsSanitize(global::welnevia.brarolin.ImGui.ImGuiTable table)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            __Internal.TableSortSpecsSanitize(__arg0);
        }

        /// <summary>
        /// A null table becomes a zero pointer.
        /// </summary>
        public static void TableSortSpecsBuild(global::welnevia.brarolin.ImGui.ImGuiTable table)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            __Internal.TableSortSpecsBuild(__arg0);
        }

        /// <summary>
        /// Only the column's address is sent. The enum comes back unchanged.
        /// </summary>
        public static global::welnevia.brarolin.ImGui.ImGuiSortDirection TableGetColumnNextSortDirection(global::welnevia.brarolin.ImGui.ImGuiTableColumn column)
        {
            var __arg0 = column == null ? global::System.IntPtr.Zero : column.__Instance;
            var __ret = __Internal.TableGetColumnNextSortDirection(__arg0);
            return __ret;
        }

        /// <summary>
        /// Table and column are converted independently, so either can become a zero pointer.
        /// </summary>
        public static void TableFixColumnSortDirection(global::welnevia.brarolin.ImGui.ImGuiTable table, global::welnevia.brarolin.ImGui.ImGuiTableColumn column)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            var __arg1 = column == null ? global::System.IntPtr.Zero : column.__Instance;
            __Internal.TableFixColumnSortDirection(__arg0, __arg1);
        }

        /// <summary>
        /// Returns the width unchanged.
        /// </summary>
        public static float TableGetColumnWidthAuto(global::welnevia.brarolin.ImGui.ImGuiTable table, global::welnevia.brarolin.ImGui.ImGuiTableColumn column)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            var __arg1 = column == null ? global::System.IntPtr.Zero : column.__Instance;
            var __ret = __Internal.TableGetColumnWidthAuto(__arg0, __arg1);
            return __ret;
        }

        /// <summary>
        /// Pairs with TableEndRow.
        /// </summary>
        public static void TableBeginRow(global::welnevia.brarolin.ImGui.ImGuiTable table)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            __Internal.TableBeginRow(__arg0);
        }

        /// <summary>
        /// Pairs with TableBeginRow.
        /// </summary>
        public static void TableEndRow(global::welnevia.brarolin.ImGui.ImGuiTable table)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            __Internal.TableEndRow(__arg0);
        }

        /// <summary>
        /// Pairs with TableEndCell.
        /// </summary>
        public static void TableBeginCell(global::welnevia.brarolin.ImGui.ImGuiTable table, int column_n)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            __Internal.TableBeginCell(__arg0, column_n);
        }

        /// <summary>
        /// Pairs with TableBeginCell.
        /// </summary>
        public static void TableEndCell(global::welnevia.brarolin.ImGui.ImGuiTable table)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            __Internal.TableEndCell(__arg0);
        }

        /// <summary>
        /// pOut is an output parameter, so its address is passed instead of a copy, and a null pOut
        /// is sent as a zero pointer instead of throwing. After the call, the ImRect passed as pOut
        /// holds the rectangle native code wrote into its memory.
        /// </summary>
        public static void TableGetCellBgRect(global::welnevia.brarolin.ImGui.ImRect pOut, global::welnevia.brarolin.ImGui.ImGuiTable table, int column_n)
        {
            var __arg0 = pOut == null ? global::System.IntPtr.Zero : pOut.__Instance;
            var __arg1 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            __Internal.TableGetCellBgRect(__arg0, __arg1, column_n);
        }

        /// <summary>
        /// Returns the name as a managed string.
        /// </summary>
        public static string TableGetColumnNameTablePtr(global::welnevia.brarolin.ImGui.ImGuiTable table, int column_n)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            var __ret = __Internal.TableGetColumnNameTablePtr(__arg0, column_n);
            // CppSharp's MarshalUtil.GetString reads the returned pointer as UTF-8 text; how it
            // treats a zero pointer is up to that helper.
            return CppSharp.Runtime.MarshalUtil.GetString(System.Text.Encoding.UTF8, __ret);
        }

        /// <summary>
        /// Returns the id unchanged.
        /// </summary>
        public static uint TableGetColumnResizeID(global::welnevia.brarolin.ImGui.ImGuiTable table, int column_n, int instance_no)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            var __ret = __Internal.TableGetColumnResizeID(__arg0, column_n, instance_no);
            return __ret;
        }

        /// <summary>
        /// Returns the width unchanged.
        /// </summary>
        public static float TableCalcMaxColumnWidth(global::welnevia.brarolin.ImGui.ImGuiTable table, int column_n)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            var __ret = __Internal.TableCalcMaxColumnWidth(__arg0, column_n);
            return __ret;
        }

        /// <summary>
        /// A null table becomes a zero pointer.
        /// </summary>
        public static void TableSetColumnWidthAutoSingle(global::welnevia.brarolin.ImGui.ImGuiTable table, int column_n)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            __Internal.TableSetColumnWidthAutoSingle(__arg0, column_n);
        }

        /// <summary>
        /// A null table becomes a zero pointer.
        /// </summary>
        public static void TableSetColumnWidthAutoAll(global::welnevia.brarolin.ImGui.ImGuiTable table)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            __Internal.TableSetColumnWidthAutoAll(__arg0);
        }

        /// <summary>
        /// Existing wrappers of the removed table still hold its address after this call.
        /// </summary>
        public static void TableRemove(global::welnevia.brarolin.ImGui.ImGuiTable table)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            __Internal.TableRemove(__arg0);
        }

        /// <summary>
        /// Overload for a table.
        /// </summary>
        public static void TableGcCompactTransientBuffersTablePtr(global::welnevia.brarolin.ImGui.ImGuiTable table)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            __Internal.TableGcCompactTransientBuffersTablePtr(__arg0);
        }

        /// <summary>
        /// Overload for table temporary data, even though the parameter is named table.
        /// </summary>
        public static void TableGcCompactTransientBuffersTableTempDataPtr(global::welnevia.brarolin.ImGui.ImGuiTableTempData table)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            __Internal.TableGcCompactTransientBuffersTableTempDataPtr(__arg0);
        }

        /// <summary>
        /// Forwards with no arguments.
        /// </summary>
        public static void TableGcCompactSettings()
        {
            __Internal.TableGcCompactSettings();
        }

        /// <summary>
        /// A null table becomes a zero pointer.
        /// </summary>
        public static void TableLoadSettings(global::welnevia.brarolin.ImGui.ImGuiTable table)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            __Internal.TableLoadSettings(__arg0);
        }

        /// <summary>
        /// A null table becomes a zero pointer.
        /// </summary>
        public static void TableSaveSettings(global::welnevia.brarolin.ImGui.ImGuiTable table)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            __Internal.TableSaveSettings(__arg0);
        }

        /// <summary>
        /// A null table becomes a zero pointer.
        /// </summary>
        public static void TableResetSettings(global::welnevia.brarolin.ImGui.ImGuiTable table)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            __Internal.TableResetSettings(__arg0);
        }

        /// <summary>
        /// Wraps the address of the bound settings record as ImGuiTableSettings.
        /// </summary>
        public static ImGuiTableSettings TableGetBoundSettings(global::welnevia.brarolin.ImGui.ImGuiTable table)
        {
            var __arg0 = table == null ? global::System.IntPtr.Zero : table.__Instance;
            var __ret = __Internal.TableGetBoundSettings(__arg0);
            return global::welnevia.brarolin.ImGui.ImGuiTableSettings.__GetOrCreateInstance(__ret, false);
        }

        /// <summary>
        /// Forwards with no arguments.
        /// </summary>
        public static void TableSettingsAddSettingsHandler()
        {
            __Internal.TableSettingsAddSettingsHandler();
        }

        /// <summary>
        /// Wraps the address of the newly created settings record.
        /// </summary>
        public static ImGuiTableSettings TableSettingsCreate(uint id, int columns_count)
        {
            var __ret = __Internal.TableSettingsCreate(id, columns_count);
            return global::welnevia.brarolin.ImGui.ImGuiTableSettings.__GetOrCreateInstance(__ret, false);
        }

        /// <summary>
        /// Wraps the address of the settings record found for id.
        /// </summary>
        public static ImGuiTableSettings TableSettingsFindByID(uint id)
        {
            var __ret = __Internal.TableSettingsFindByID(id);
            return global::welnevia.brarolin.ImGui.ImGuiTableSettings.__GetOrCreateInstance(__ret, false);
        }

        /// <summary>
        /// Wraps the address of the current tab bar.
        /// </summary>
        public static ImGuiTabBar GetCurrentTabBar()
        {
            var __ret = __Internal.GetCurrentTabBar();
            return global::welnevia.brarolin.ImGui.ImGuiTabBar.__GetOrCreateInstance(__ret, false);
        }

        /// <summary>
        /// A null tab_bar becomes a zero pointer, but bb must be non-null because its rectangle is
        /// copied by value.
        /// </summary>
        public static bool BeginTabBarEx(global::welnevia.brarolin.ImGui.ImGuiTabBar tab_bar, global::welnevia.brarolin.ImGui.ImRect bb, int flags)
        {
            var __arg0 = tab_bar == null ? global::System.IntPtr.Zero : tab_bar.__Instance;
            if (ReferenceEquals(bb, null))
                throw new global::System.ArgumentNullException("bb", "Cannot be null because it is passed by value.");
            var __arg1 = bb.__Instance;
            var __ret = __Internal.BeginTabBarEx(__arg0, *(global::welnevia.brarolin.ImGui.ImRect.__Internal*) __arg1, flags);
            return __ret;
        }

        /// <summary>
        /// Wraps the address of the tab found by id as ImGuiTabItem.
        /// </summary>
        public static ImGuiTabItem TabBarFindTabByID(global::welnevia.brarolin.ImGui.ImGuiTabBar tab_bar, uint tab_id)
        {
            var __arg0 = tab_bar == null ? global::System.IntPtr.Zero : tab_bar.__Instance;
            var __ret = __Internal.TabBarFindTabByID(__arg0, tab_id);
            return global::welnevia.brarolin.ImGui.ImGuiTabItem.__GetOrCreateInstance(__ret, false);
        }

        /// <summary>
        /// Wraps the address of the tab found at order.
        /// </summary>
        public static ImGuiTabItem TabBarFindTabByOrder(global::welnevia.brarolin.ImGui.ImGuiTabBar tab_bar, int order)
        {
            var __arg0 = tab_bar == null ? global::System.IntPtr.Zero : tab_bar.__Instance;
            var __ret = __Internal.TabBarFindTabByOrder(__arg0, order);
            return global::welnevia.brarolin.ImGui.ImGuiTabItem.__GetOrCreateInstance(__ret, false);
        }

        /// <summary>
        /// Wraps the address of the chosen tab.
        /// </summary>
        public static ImGuiTabItem TabBarFindMostRecentlySelectedTabForActiveWindow(global::welnevia.brarolin.ImGui.ImGuiTabBar tab_bar)
        {
            var __arg0 = tab_bar == null ? global::System.IntPtr.Zero : tab_bar.__Instance;
            var __ret = __Internal.TabBarFindMostRecentlySelectedTabForActiveWindow(__arg0);
            return global::welnevia.brarolin.ImGui.ImGuiTabItem.__GetOrCreateInstance(__ret, false);
        }

        /// <summary>
        /// Wraps the address of the current tab.
        /// </summary>
        public static ImGuiTabItem TabBarGetCurrentTab(global::welnevia.brarolin.ImGui.ImGuiTabBar tab_bar)
        {
            var __arg0 = tab_bar == null ? global::System.IntPtr.Zero : tab_bar.__Instance;
            var __ret = __Internal.TabBarGetCurrentTab(__arg0);
            return global::welnevia.brarolin.ImGui.ImGuiTabItem.__GetOrCreateInstance(__ret, false);
        }

        /// <summary>
        /// Returns the order position unchanged.
        /// </summary>
        public static int TabBarGetTabOrder(global::welnevia.brarolin.ImGui.ImGuiTabBar tab_bar, global::welnevia.brarolin.ImGui.ImGuiTabItem tab)
        {
            var __arg0 = tab_bar == null ? global::System.IntPtr.Zero : tab_bar.__Instance;
            var __arg1 = tab == null ? global::System.IntPtr.Zero : tab.__Instance;
            var __ret = __Internal.TabBarGetTabOrder(__arg0, __arg1);
            return __ret;
        }

        /// <summary>
        /// Both addresses are converted independently. The name pointer is decoded as UTF-8 text.
        /// </summary>
        public static string TabBarGetTabName(global::welnevia.brarolin.ImGui.ImGuiTabBar tab_bar, global::welnevia.brarolin.ImGui.ImGuiTabItem tab)
        {
            var __arg0 = tab_bar == null ? global::System.IntPtr.Zero : tab_bar.__Instance;
            var __arg1 = tab == null ? global::System.IntPtr.Zero : tab.__Instance;
            var __ret = __Internal.TabBarGetTabName(__arg0, __arg1);
            // Decoding goes through the same MarshalUtil.GetString helper as
            // TableGetColumnNameTablePtr.
            return CppSharp.Runtime.MarshalUtil.GetString(System.Text.Encoding.UTF8, __ret);
        }

        /// <summary>
        /// The tab flags pass through, and both addresses go through the null-to-zero conversion.
        /// </summary>
        public static void TabBarAddTab(global::welnevia.brarolin.ImGui.ImGuiTabBar tab_bar, int tab_flags, global::welnevia.brarolin.ImGui.ImGuiWindow window)
        {
            var __arg0 = tab_bar == null ? global::System.IntPtr.Zero : tab_bar.__Instance;
            var __arg2 = window == null ? global::System.IntPtr.Zero : window.__Instance;
            __Internal.TabBarAddTab(__arg0, tab_flags, __arg2);
        }

        /// <summary>
        /// Only the tab bar is converted; the tab is named by id.
        /// </summary>
        public static void TabBarRemoveTab(global::welnevia.brarolin.ImGui.ImGuiTabBar tab_bar, uint tab_id)
        {
            var __arg0 = tab_bar == null ? global::System.IntPtr.Zero : tab_bar.__Instance;
            __Internal.TabBarRemoveTab(__arg0, tab_id);
        }

        /// <summary>
        /// Both addresses go through the null-to-zero conversion.
        /// </summary>
        public static void TabBarCloseTab(global::welnevia.brarolin.ImGui.ImGuiTabBar tab_bar, global::welnevia.brarolin.ImGui.ImGuiTabItem tab)
        {
            var __arg0 = tab_bar == null ? global::System.IntPtr.Zero : tab_bar.__Instance;
            var __arg1 = tab == null ? global::System.IntPtr.Zero : tab.__Instance;
            __Internal.TabBarCloseTab(__arg0, __arg1);
        }

        /// <summary>
        /// Both addresses go through the null-to-zero conversion.
        /// </summary>
        public static void TabBarQueueFocusTabItemPtr(global::welnevia.brarolin.ImGui.ImGuiTabBar tab_bar, global::welnevia.brarolin.ImGui.ImGuiTabItem tab)
        {
            var __arg0 = tab_bar == null ? global::System.IntPtr.Zero : tab_bar.__Instance;
            var __arg1 = tab == null ? global::System.IntPtr.Zero : tab.__Instance;
            __Internal.TabBarQueueFocusTabItemPtr(__arg0, __arg1);
        }

        /// <summary>
        /// The name is marshaled to UTF-8 during the call.
        /// </summary>
        public static void TabBarQueueFocusStr(global::welnevia.brarolin.ImGui.ImGuiTabBar tab_bar, string tab_name)
        {
            var __arg0 = tab_bar == null ? global::System.IntPtr.Zero : tab_bar.__Instance;
            var __arg1 = tab_name;
            __Internal.TabBarQueueFocusStr(__arg0, __arg1);
        }

        /// <summary>
        /// The offset is forwarded unchanged, so a caller wanting one step left passes -1.
        /// </summary>
        public static void TabBarQueueReorder(global::welnevia.brarolin.ImGui.ImGuiTabBar tab_bar, global::welnevia.brarolin.ImGui.ImGuiTabItem tab, int offset)
        {
            var __arg0 = tab_bar == null ? global::System.IntPtr.Zero : tab_bar.__Instance;
            var __arg1 = tab == null ? global::System.IntPtr.Zero : tab.__Instance;
            __Internal.TabBarQueueReorder(__arg0, __arg1, offset);
        }

        /// <summary>
        /// mouse_pos must be non-null because its vector is copied by value; the two addresses may
        /// be null.
        /// </summary>
        public static void TabBarQueueReorderFromMousePos(global::welnevia.brarolin.ImGui.ImGuiTabBar tab_bar, global::welnevia.brarolin.ImGui.ImGuiTabItem tab, global::welnevia.brarolin.ImGui.ImVec2 mouse_pos)
        {
            var __arg0 = tab_bar == null ? global::System.IntPtr.Zero : tab_bar.__Instance;
            var __arg1 = tab == null ? global::System.IntPtr.Zero : tab.__Instance;
            if (ReferenceEquals(mouse_pos, null))
                throw new global::System.ArgumentNullException("mouse_pos", "Cannot be null because it is passed by value.");
            var __arg2 = mouse_pos.__Instance;
            __Internal.TabBarQueueReorderFromMousePos(__arg0, __arg1, *(global::welnevia.brarolin.ImGui.ImVec2.__Internal*) __arg2);
        }

        /// <summary>
        /// Returns the one-byte bool result as a managed bool.
        /// </summary>
        public static bool TabBarProcessReorder(global::welnevia.brarolin.ImGui.ImGuiTabBar tab_bar)
        {
            var __arg0 = tab_bar == null ? global::System.IntPtr.Zero : tab_bar.__Instance;
            var __ret = __Internal.TabBarProcessReorder(__arg0);
            return __ret;
        }

        /// <summary>
        /// pOut is passed by address and written by native code, so unlike the by-value vectors
        /// here it is not rejected when null.
        /// </summary>
        public static void TabItemCalcSizeStr(global::welnevia.brarolin.ImGui.ImVec2 pOut, string label, bool has_close_button_or_unsaved_marker)
        {
            var __arg0 = pOut == null ? global::System.IntPtr.Zero : pOut.__Instance;
            var __arg1 = label;
            __Internal.TabItemCalcSizeStr(__arg0, __arg1, has_close_button_or_unsaved_marker);
        }

        /// <summary>
        /// Both pOut and window are passed by address. The measured size ends up in pOut's memory.
        /// </summary>
        public static void TabItemCalcSizeWindowPtr(global::welnevia.brarolin.ImGui.ImVec2 pOut, global::welnevia.brarolin.ImGui.ImGuiWindow window)
        {
            var __arg0 = pOut == null ? global::System.IntPtr.Zero : pOut.__Instance;
            var __arg1 = window == null ? global::System.IntPtr.Zero : window.__Instance;
            __Internal.TabItemCalcSizeWindowPtr(__arg0, __arg1);
        }

        /// <summary>
        /// col is forwarded as given. For example, 0xFF0000FF packs opaque red.
        /// </summary>
        public static void TabItemBackground(global::welnevia.brarolin.ImGui.ImDrawList draw_list, global::welnevia.brarolin.ImGui.ImRect bb, int flags, uint col)
        {
            var __arg0 = draw_list == null ? global::System.IntPtr.Zero : draw_list.__Instance;
            if (ReferenceEquals(bb, null))
                throw new global::System.ArgumentNullException("bb", "Cannot be null because it is passed by value.");
            var __arg1 = bb.__Instance;
            // bb goes by value, while flags and col are forwarded as given; a null draw_list
            // becomes a zero pointer.
            __Internal.TabItemBackground(__arg0, *(global::welnevia.brarolin.ImGui.ImRect.__Internal*) __arg1, flags, col);
        }

        /// <summary>
        /// pos is required and copied by value. text and text_end are handed to the marshaler as
        /// given.
        /// </summary>
        public static void RenderText(global::welnevia.brarolin.ImGui.ImVec2 pos, string text, string text_end, bool hide_text_after_hash)
        {
            if (ReferenceEquals(pos, null))
                throw new global::System.ArgumentNullException("pos", "Cannot be null because it is passed by value.");
            var __arg0 = pos.__Instance;
            var __arg1 = text;
            var __arg2 = text_end;
            __Internal.RenderText(*(global::welnevia.brarolin.ImGui.ImVec2.__Internal*) __arg0, __arg1, __arg2, hide_text_after_hash);
        }

        /// <summary>
        /// Same conversions as RenderText; wrap_width passes through unchanged.
        /// </summary>
        public static void RenderTextWrapped(global::welnevia.brarolin.ImGui.ImVec2 pos, string text, string text_end, float wrap_width)
        {
            if (ReferenceEquals(pos, null))
                throw new global::System.ArgumentNullException("pos", "Cannot be null because it is passed by value.");
            var __arg0 = pos.__Instance;
            var __arg1 = text;
            var __arg2 = text_end;
            __Internal.RenderTextWrapped(*(global::welnevia.brarolin.ImGui.ImVec2.__Internal*) __arg0, __arg1, __arg2, wrap_width);
        }
    }
}
