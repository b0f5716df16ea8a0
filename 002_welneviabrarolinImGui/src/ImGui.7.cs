namespace welnevia.brarolin.ImGui;

public unsafe partial class ImGui
{
    public partial struct __Internal
    {
        /// <summary>
        /// Each extern below ties a managed signature to the C export named by EntryPoint; the
        /// managed method name is free, and only EntryPoint picks the native symbol.
        /// SuppressUnmanagedCodeSecurity skips the per-call unmanaged-code permission stack walk on
        /// .NET Framework and is ignored on .NET Core and later. Cdecl matches the convention of
        /// the exported C functions, where the caller cleans the stack. The viewport here is a raw
        /// pointer, so IntPtr.Zero is expressible.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igDestroyPlatformWindow")]
        public static extern void DestroyPlatformWindow(global::System.IntPtr viewport);

        /// <summary>
        /// The library is named "cimgui" without an extension, so the runtime probes platform forms
        /// such as cimgui.dll, libcimgui.so or libcimgui.dylib when the first extern from it is
        /// called. A failed load therefore surfaces as DllNotFoundException at that first call
        /// rather than at startup. Window comes before viewport, both as pointers.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igSetWindowViewport")]
        public static extern void SetWindowViewport(global::System.IntPtr window, global::System.IntPtr viewport);

        /// <summary>
        /// Same two-pointer shape as SetWindowViewport but a different export; because only
        /// EntryPoint ties a declaration to its native function, a copied block whose EntryPoint
        /// was not changed would compile and call the wrong function.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igSetCurrentViewport")]
        public static extern void SetCurrentViewport(global::System.IntPtr window, global::System.IntPtr viewport);

        /// <summary>
        /// The monitor result is declared as IntPtr, so the marshaller neither converts nor frees
        /// anything; the public wrapper builds the managed view over that address.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igGetViewportPlatformMonitor")]
        public static extern global::System.IntPtr GetViewportPlatformMonitor(global::System.IntPtr viewport);

        /// <summary>
        /// mouse_platform_pos is declared as ImVec2.__Internal rather than a pointer, so the
        /// runtime copies the struct's fields into the call; a managed ImVec2 wrapper cannot be
        /// passed as is, which forces the wrapper to read the struct out of its native storage
        /// first.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igFindHoveredViewportFromPlatformWindowStack")]
        public static extern global::System.IntPtr FindHoveredViewportFromPlatformWindowStack(global::welnevia.brarolin.ImGui.ImVec2.__Internal mouse_platform_pos);

        /// <summary>
        /// C exports have no overloading, so the two native overloads of the dirty-marking call are
        /// exported under separate symbols with _Nil and _WindowPtr suffixes and bound here under
        /// distinct managed names.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igMarkIniSettingsDirty_Nil")]
        public static extern void MarkIniSettingsDirtyNil();

        /// <summary>
        /// Window overload; the window is a pointer parameter, so a null window can be expressed,
        /// unlike the by-value ImVec2 and ImRect parameters further down.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igMarkIniSettingsDirty_WindowPtr")]
        public static extern void MarkIniSettingsDirtyWindowPtr(global::System.IntPtr window);

        /// <summary>
        /// No arguments and no result: whatever this clears is reached through the native library's
        /// own state, not through anything passed from managed code.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igClearIniSettings")]
        public static extern void ClearIniSettings();

        /// <summary>
        /// The handler crosses as the address of its native storage, not as a copy made by the
        /// marshaller, so its fields must already be set in that storage when the call is made.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igAddSettingsHandler")]
        public static extern void AddSettingsHandler(global::System.IntPtr handler);

        /// <summary>
        /// LPUTF8Str makes the runtime encode type_name into a null-terminated UTF-8 buffer
        /// allocated for this call and released when it returns, so the native side receives a
        /// pointer valid only during the call; a null string crosses as a null pointer.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igRemoveSettingsHandler")]
        public static extern void RemoveSettingsHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string type_name);

        /// <summary>
        /// Lookup by the same UTF-8 name; for ASCII names the byte count equals the character
        /// count, so "Window" becomes 6 bytes followed by the terminating zero.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igFindSettingsHandler")]
        public static extern global::System.IntPtr FindSettingsHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string type_name);

        /// <summary>
        /// Non-ASCII names are longer in bytes than in characters: "Größe" has 5 characters but 7
        /// UTF-8 bytes, since ö and ß take two bytes each, plus the terminating zero, and the byte
        /// form is what the native side receives.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igCreateNewWindowSettings")]
        public static extern global::System.IntPtr CreateNewWindowSettings([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name);

        /// <summary>
        /// Lookup by a 32-bit unsigned ID; uint matches ImGuiID, so values above int.MaxValue such
        /// as 0x80000000 pass through with no sign conversion.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igFindWindowSettingsByID")]
        public static extern global::System.IntPtr FindWindowSettingsByID(uint id);

        /// <summary>
        /// Keyed by window pointer instead of ID; pointer in, pointer out.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igFindWindowSettingsByWindow")]
        public static extern global::System.IntPtr FindWindowSettingsByWindow(global::System.IntPtr window);

        /// <summary>
        /// Clears by window name, passed as a UTF-8 buffer for the duration of the call, rather
        /// than by ID or pointer.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igClearWindowSettings")]
        public static extern void ClearWindowSettings([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name);

        /// <summary>
        /// entries is the start of a native array and count its length; only a pointer and an int
        /// cross, so nothing at the boundary checks that count entries really lie at that address.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igLocalizeRegisterEntries")]
        public static extern void LocalizeRegisterEntries(global::System.IntPtr entries, int count);

        /// <summary>
        /// The ImGuiLocKey enum crosses as its underlying integer. The const char* result is
        /// declared as IntPtr rather than string because a string return would make the runtime
        /// free the native buffer with CoTaskMemFree after copying it; as IntPtr the buffer stays
        /// native-owned and the wrapper copies the text.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igLocalizeGetMsg")]
        public static extern global::System.IntPtr LocalizeGetMsg(global::welnevia.brarolin.ImGui.ImGuiLocKey key);

        /// <summary>
        /// The _WindowPtr suffix selects the native overload that takes an explicit window
        /// argument; scroll_x is forwarded as a float.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igSetScrollX_WindowPtr")]
        public static extern void SetScrollX_WindowPtr(global::System.IntPtr window, float scroll_x);

        /// <summary>
        /// Vertical counterpart with the same order: window pointer first, then the float.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igSetScrollY_WindowPtr")]
        public static extern void SetScrollY_WindowPtr(global::System.IntPtr window, float scroll_y);

        /// <summary>
        /// local_x and center_x_ratio are adjacent floats; the ratio places local_x across the
        /// visible width, so 0.0 aims at the left edge, 0.5 at the middle and 1.0 at the right
        /// edge.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igSetScrollFromPosX_WindowPtr")]
        public static extern void SetScrollFromPosX_WindowPtr(global::System.IntPtr window, float local_x, float center_x_ratio);

        /// <summary>
        /// Vertical form taking window, local_y and center_y_ratio in that order; both floats share
        /// a type, so swapping them compiles and only shows up as wrong scrolling.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igSetScrollFromPosY_WindowPtr")]
        public static extern void SetScrollFromPosY_WindowPtr(global::System.IntPtr window, float local_y, float center_y_ratio);

        /// <summary>
        /// flags is a plain int bitmask, so any combination of scroll flag values crosses unchanged
        /// and nothing at this layer validates it.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igScrollToItem")]
        public static extern void ScrollToItem(int flags);

        /// <summary>
        /// Window as a pointer, rectangle by value as ImRect.__Internal, then the int flags.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igScrollToRect")]
        public static extern void ScrollToRect(global::System.IntPtr window, global::welnevia.brarolin.ImGui.ImRect.__Internal rect, int flags);

        /// <summary>
        /// pOut comes first because cimgui turns a C++ function that returns ImVec2 into a void
        /// function that writes the result through a pointer; the caller reads the result from the
        /// object passed as pOut once the call returns.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igScrollToRectEx")]
        public static extern void ScrollToRectEx(global::System.IntPtr pOut, global::System.IntPtr window, global::welnevia.brarolin.ImGui.ImRect.__Internal rect, int flags);

        /// <summary>
        /// Window pointer and rectangle by value, with no flags and no result.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igScrollToBringRectIntoView")]
        public static extern void ScrollToBringRectIntoView(global::System.IntPtr window, global::welnevia.brarolin.ImGui.ImRect.__Internal rect);

        /// <summary>
        /// Returns the native flags as a raw int; no enum conversion happens, so callers test bits
        /// with their own masks.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igGetItemStatusFlags")]
        public static extern int GetItemStatusFlags();

        /// <summary>
        /// Another raw int bitmask, read from a different export than GetItemStatusFlags.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igGetItemFlags")]
        public static extern int GetItemFlags();

        /// <summary>
        /// ID getters return uint to match ImGuiID, the unsigned 32-bit type Dear ImGui uses for
        /// IDs, where 0 means no ID.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igGetActiveID")]
        public static extern uint GetActiveID();

        /// <summary>
        /// Returns a uint ID like GetActiveID, bound to the focus export.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igGetFocusID")]
        public static extern uint GetFocusID();

        /// <summary>
        /// ID first, window pointer second, as in the native parameter list; the public wrapper
        /// maps a null window to IntPtr.Zero before this is reached.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igSetActiveID")]
        public static extern void SetActiveID(uint id, global::System.IntPtr window);

        /// <summary>
        /// Same argument order as SetActiveID, bound to the focus export.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igSetFocusID")]
        public static extern void SetFocusID(uint id, global::System.IntPtr window);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igClearActiveID")]
        public static extern void ClearActiveID();

        /// <summary>
        /// Returns the hovered ID as uint with no arguments.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igGetHoveredID")]
        public static extern uint GetHoveredID();

        /// <summary>
        /// Takes only the ID, with no window argument, unlike SetActiveID and SetFocusID.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igSetHoveredID")]
        public static extern void SetHoveredID(uint id);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igKeepAliveID")]
        public static extern void KeepAliveID(uint id);

        /// <summary>
        /// A single uint ID crosses; there is no result to check.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igMarkItemEdited")]
        public static extern void MarkItemEdited(uint id);

        /// <summary>
        /// The name marks a push onto the native ID stack; these bindings track no depth, so
        /// balancing it with a pop is the caller's task.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igPushOverrideID")]
        public static extern void PushOverrideID(uint id);

        /// <summary>
        /// Two UTF-8 strings and a uint seed; a null str_id_end crosses as a null pointer.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igGetIDWithSeed_Str")]
        public static extern uint GetIDWithSeedStr([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string str_id_begin, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string str_id_end, uint seed);

        /// <summary>
        /// Integer form of the seeded ID call: n and seed cross as plain 32-bit values, with no
        /// string marshalling at all.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igGetIDWithSeed_Int")]
        public static extern uint GetIDWithSeedInt(int n, uint seed);

        /// <summary>
        /// Size by value, then text_baseline_y as a float.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igItemSize_Vec2")]
        public static extern void ItemSizeVec2(global::welnevia.brarolin.ImGui.ImVec2.__Internal size, float text_baseline_y);

        /// <summary>
        /// Rectangle form of ItemSize: the whole ImRect.__Internal is copied into the call,
        /// followed by the baseline float.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igItemSize_Rect")]
        public static extern void ItemSizeRect(global::welnevia.brarolin.ImGui.ImRect.__Internal bb, float text_baseline_y);

        /// <summary>
        /// The native function returns a one-byte C++ bool, so the return is marshalled as I1; with
        /// the default four-byte BOOL marshalling the runtime would read three extra bytes and
        /// could report true for a false result. bb goes by value while nav_bb is a pointer, so
        /// only nav_bb can be null.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igItemAdd")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool ItemAdd(global::welnevia.brarolin.ImGui.ImRect.__Internal bb, uint id, global::System.IntPtr nav_bb, int extra_flags);

        /// <summary>
        /// bb by value, id as uint and item_flags as a raw int; the bool result is one byte.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igItemHoverable")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool ItemHoverable(global::welnevia.brarolin.ImGui.ImRect.__Internal bb, uint id, int item_flags);

        /// <summary>
        /// Window pointer plus int flags; the bool result is one byte.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igIsWindowContentHoverable")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool IsWindowContentHoverable(global::System.IntPtr window, int flags);

        /// <summary>
        /// Rectangle by value and a uint ID, with a one-byte bool result.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igIsClippedEx")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool IsClippedEx(global::welnevia.brarolin.ImGui.ImRect.__Internal bb, uint id);

        /// <summary>
        /// Three integers come before the rectangle: the item ID, the item flags and the status
        /// flags. The public wrapper's in_flags lands in the second slot, named item_flags here.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igSetLastItemData")]
        public static extern void SetLastItemData(uint item_id, int item_flags, int status_flags, global::welnevia.brarolin.ImGui.ImRect.__Internal item_rect);

        /// <summary>
        /// pOut receives the computed size; size crosses by value, and default_w and default_h as
        /// floats.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igCalcItemSize")]
        public static extern void CalcItemSize(global::System.IntPtr pOut, global::welnevia.brarolin.ImGui.ImVec2.__Internal size, float default_w, float default_h);

        /// <summary>
        /// A scalar float result is returned directly, so no pOut is needed here, unlike the
        /// vector-returning calls.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igCalcWrapWidthForPos")]
        public static extern float CalcWrapWidthForPos(global::welnevia.brarolin.ImGui.ImVec2.__Internal pos, float wrap_pos_x);

        /// <summary>
        /// components and width_full are a plain int and a float.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igPushMultiItemsWidths")]
        public static extern void PushMultiItemsWidths(int components, float width_full);

        /// <summary>
        /// items is the start of a native array of count entries; width_excess is forwarded as a
        /// float.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igShrinkWidths")]
        public static extern void ShrinkWidths(global::System.IntPtr items, int count, float width_excess);

        /// <summary>
        /// idx is a raw int index; the result is a pointer to native info data, wrapped by the
        /// public method.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igGetStyleVarInfo")]
        public static extern global::System.IntPtr GetStyleVarInfo(int idx);

        /// <summary>
        /// Begin half of a pair with EndDisabledOverrideReenable; both take and return nothing.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igBeginDisabledOverrideReenable")]
        public static extern void BeginDisabledOverrideReenable();

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igEndDisabledOverrideReenable")]
        public static extern void EndDisabledOverrideReenable();

        /// <summary>
        /// The parameter is named flags but typed ImGuiLogType; the enum crosses as its underlying
        /// integer.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igLogBegin")]
        public static extern void LogBegin(global::welnevia.brarolin.ImGui.ImGuiLogType flags, int auto_open_depth);

        /// <summary>
        /// Only the depth crosses, as an int.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igLogToBuffer")]
        public static extern void LogToBuffer(int auto_open_depth);

        /// <summary>
        /// ref_pos is a pointer and can be null, while text and text_end are UTF-8 strings; a null
        /// text_end crosses as a null pointer.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igLogRenderedText")]
        public static extern void LogRenderedText(global::System.IntPtr ref_pos, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string text, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string text_end);

        /// <summary>
        /// prefix and suffix are UTF-8 buffers valid only for this call.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igLogSetNextTextDecoration")]
        public static extern void LogSetNextTextDecoration([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string prefix, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string suffix);

        /// <summary>
        /// name as UTF-8, id as uint, size_arg by value, and two separate int flag sets for child
        /// flags and window flags.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igBeginChildEx")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool BeginChildEx([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, uint id, global::welnevia.brarolin.ImGui.ImVec2.__Internal size_arg, int child_flags, int window_flags);

        /// <summary>
        /// ID plus extra window flags; the bool result is one byte.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igBeginPopupEx")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool BeginPopupEx(uint id, int extra_window_flags);

        /// <summary>
        /// ID plus popup flags; there is no result.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igOpenPopupEx")]
        public static extern void OpenPopupEx(uint id, int popup_flags);

        /// <summary>
        /// restore_focus_to_window_under_popup is a bool parameter, so it needs I1 just as the bool
        /// returns do: it crosses as one byte, 1 for true and 0 for false, matching C++ bool.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igClosePopupToLevel")]
        public static extern void ClosePopupToLevel(int remaining, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool restore_focus_to_window_under_popup);

        /// <summary>
        /// Window pointer and the same one-byte bool flag as ClosePopupToLevel.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igClosePopupsOverWindow")]
        public static extern void ClosePopupsOverWindow(global::System.IntPtr ref_window, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool restore_focus_to_window_under_popup);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igClosePopupsExceptModals")]
        public static extern void ClosePopupsExceptModals();

        /// <summary>
        /// Takes an ID rather than a string name; the _ID suffix keeps this export apart from the
        /// string overload.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igIsPopupOpen_ID")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool IsPopupOpenID(uint id, int popup_flags);

        /// <summary>
        /// pOut here is an ImRect, so the result is a rectangle written into caller-owned storage.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igGetPopupAllowedExtentRect")]
        public static extern void GetPopupAllowedExtentRect(global::System.IntPtr pOut, global::System.IntPtr window);

        /// <summary>
        /// Returns a window pointer and takes no arguments.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igGetTopMostPopupModal")]
        public static extern global::System.IntPtr GetTopMostPopupModal();

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igGetTopMostAndVisiblePopupModal")]
        public static extern global::System.IntPtr GetTopMostAndVisiblePopupModal();

        /// <summary>
        /// Window pointer in, window pointer out.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igFindBlockingModal")]
        public static extern global::System.IntPtr FindBlockingModal(global::System.IntPtr window);

        /// <summary>
        /// pOut receives a position as ImVec2; the window is a pointer.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igFindBestWindowPosForPopup")]
        public static extern void FindBestWindowPosForPopup(global::System.IntPtr pOut, global::System.IntPtr window);

        /// <summary>
        /// Two int flag sets and a one-byte bool result.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igBeginTooltipEx")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool BeginTooltipEx(int tooltip_flags, int extra_window_flags);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igBeginTooltipHidden")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool BeginTooltipHidden();

        /// <summary>
        /// dir is the ImGuiDir enum passed as its integer value; size is a float and window_flags a
        /// raw int.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igBeginViewportSideBar")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool BeginViewportSideBar([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, global::System.IntPtr viewport, global::welnevia.brarolin.ImGui.ImGuiDir dir, float size, int window_flags);

        /// <summary>
        /// label and icon are UTF-8 strings, and enabled is a one-byte bool parameter.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igBeginMenuEx")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool BeginMenuEx([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string label, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string icon, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool enabled);

        /// <summary>
        /// Three UTF-8 strings, then two one-byte bools; selected and enabled are adjacent and of
        /// the same type, so their order is checked only by the reader.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igMenuItemEx")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool MenuItemEx([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string label, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string icon, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string shortcut, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool selected, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool enabled);

        /// <summary>
        /// popup_id as uint, bb by value, flags as int.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igBeginComboPopup")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool BeginComboPopup(uint popup_id, global::welnevia.brarolin.ImGui.ImRect.__Internal bb, int flags);

        /// <summary>
        /// Preview pair: Begin returns a one-byte bool, and EndComboPreview below returns nothing.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igBeginComboPreview")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool BeginComboPreview();

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igEndComboPreview")]
        public static extern void EndComboPreview();

        /// <summary>
        /// force_reinit is a one-byte bool after the window pointer.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igNavInitWindow")]
        public static extern void NavInitWindow(global::System.IntPtr window, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool force_reinit);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igNavInitRequestApplyResult")]
        public static extern void NavInitRequestApplyResult();

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igNavMoveRequestButNoResultYet")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool NavMoveRequestButNoResultYet();

        /// <summary>
        /// Two ImGuiDir values and two int flag sets; move_dir and clip_dir share a type, so
        /// swapping them compiles.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igNavMoveRequestSubmit")]
        public static extern void NavMoveRequestSubmit(global::welnevia.brarolin.ImGui.ImGuiDir move_dir, global::welnevia.brarolin.ImGui.ImGuiDir clip_dir, int move_flags, int scroll_flags);

        /// <summary>
        /// Same four-argument signature as NavMoveRequestSubmit, bound to the forward export.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igNavMoveRequestForward")]
        public static extern void NavMoveRequestForward(global::welnevia.brarolin.ImGui.ImGuiDir move_dir, global::welnevia.brarolin.ImGui.ImGuiDir clip_dir, int move_flags, int scroll_flags);

        /// <summary>
        /// result is a pointer to native nav item data.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igNavMoveRequestResolveWithLastItem")]
        public static extern void NavMoveRequestResolveWithLastItem(global::System.IntPtr result);

        /// <summary>
        /// Two pointers: the result slot and the tree node data.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igNavMoveRequestResolveWithPastTreeNode")]
        public static extern void NavMoveRequestResolveWithPastTreeNode(global::System.IntPtr result, global::System.IntPtr tree_node_data);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igNavMoveRequestCancel")]
        public static extern void NavMoveRequestCancel();

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igNavMoveRequestApplyResult")]
        public static extern void NavMoveRequestApplyResult();

        /// <summary>
        /// Window pointer plus move flags as int.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igNavMoveRequestTryWrapping")]
        public static extern void NavMoveRequestTryWrapping(global::System.IntPtr window, int move_flags);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igNavHighlightActivated")]
        public static extern void NavHighlightActivated(uint id);

        /// <summary>
        /// axis is the ImGuiAxis enum passed as its integer.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igNavClearPreferredPosForAxis")]
        public static extern void NavClearPreferredPosForAxis(global::welnevia.brarolin.ImGui.ImGuiAxis axis);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igNavRestoreHighlightAfterMove")]
        public static extern void NavRestoreHighlightAfterMove();

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igNavUpdateCurrentWindowIsScrollPushableX")]
        public static extern void NavUpdateCurrentWindowIsScrollPushableX();

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igSetNavWindow")]
        public static extern void SetNavWindow(global::System.IntPtr window);

        /// <summary>
        /// Four arguments: the ID, the nav layer enum, the focus scope ID, and a rectangle by
        /// value.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igSetNavID")]
        public static extern void SetNavID(uint id, global::welnevia.brarolin.ImGui.ImGuiNavLayer nav_layer, uint focus_scope_id, global::welnevia.brarolin.ImGui.ImRect.__Internal rect_rel);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igSetNavFocusScope")]
        public static extern void SetNavFocusScope(uint focus_scope_id);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igFocusItem")]
        public static extern void FocusItem();

        /// <summary>
        /// Only the uint ID crosses.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igActivateItemByID")]
        public static extern void ActivateItemByID(uint id);

        /// <summary>
        /// The key predicates from here through IsLRModKey each take an ImGuiKey by value and
        /// return a one-byte bool; they differ only in the export they call.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igIsNamedKey")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool IsNamedKey(global::welnevia.brarolin.ImGui.ImGuiKey key);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igIsNamedKeyOrMod")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool IsNamedKeyOrMod(global::welnevia.brarolin.ImGui.ImGuiKey key);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igIsLegacyKey")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool IsLegacyKey(global::welnevia.brarolin.ImGui.ImGuiKey key);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igIsKeyboardKey")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool IsKeyboardKey(global::welnevia.brarolin.ImGui.ImGuiKey key);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igIsGamepadKey")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool IsGamepadKey(global::welnevia.brarolin.ImGui.ImGuiKey key);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igIsMouseKey")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool IsMouseKey(global::welnevia.brarolin.ImGui.ImGuiKey key);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igIsAliasKey")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool IsAliasKey(global::welnevia.brarolin.ImGui.ImGuiKey key);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igIsLRModKey")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool IsLRModKey(global::welnevia.brarolin.ImGui.ImGuiKey key);

        /// <summary>
        /// key_chord is an int because a chord combines an ImGuiKey value with modifier bits in one
        /// integer.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igFixupKeyChord")]
        public static extern int FixupKeyChord(int key_chord);

        /// <summary>
        /// Takes and returns ImGuiKey; both cross as the enum's underlying integer.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igConvertSingleModFlagToKey")]
        public static extern global::welnevia.brarolin.ImGui.ImGuiKey ConvertSingleModFlagToKey(global::welnevia.brarolin.ImGui.ImGuiKey key);

        /// <summary>
        /// Context pointer plus key; the result points at native key data.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igGetKeyData_ContextPtr")]
        public static extern global::System.IntPtr GetKeyDataContextPtr(global::System.IntPtr ctx, global::welnevia.brarolin.ImGui.ImGuiKey key);

        /// <summary>
        /// The _Key overload, which takes no context argument.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igGetKeyData_Key")]
        public static extern global::System.IntPtr GetKeyDataKey(global::welnevia.brarolin.ImGui.ImGuiKey key);

        /// <summary>
        /// Returns a C string as IntPtr so that the runtime does not free it; the wrapper copies
        /// the text.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igGetKeyChordName")]
        public static extern global::System.IntPtr GetKeyChordName(int key_chord);

        /// <summary>
        /// Maps an int button index to an ImGuiKey result.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igMouseButtonToKey")]
        public static extern global::welnevia.brarolin.ImGui.ImGuiKey MouseButtonToKey(int button);

        /// <summary>
        /// lock_threshold is a float; the bool result is one byte.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igIsMouseDragPastThreshold")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool IsMouseDragPastThreshold(int button, float lock_threshold);

        /// <summary>
        /// pOut receives a 2D value; the four ImGuiKey arguments come in left, right, up, down
        /// order, all of the same type, so the compiler cannot catch a swap.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igGetKeyMagnitude2d")]
        public static extern void GetKeyMagnitude2d(global::System.IntPtr pOut, global::welnevia.brarolin.ImGui.ImGuiKey key_left, global::welnevia.brarolin.ImGui.ImGuiKey key_right, global::welnevia.brarolin.ImGui.ImGuiKey key_up, global::welnevia.brarolin.ImGui.ImGuiKey key_down);

        /// <summary>
        /// The float result is returned directly.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igGetNavTweakPressedAmount")]
        public static extern float GetNavTweakPressedAmount(global::welnevia.brarolin.ImGui.ImGuiAxis axis);

        /// <summary>
        /// Four floats in and an int out; all four inputs share a type, so their order is not
        /// checked by the compiler.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igCalcTypematicRepeatAmount")]
        public static extern int CalcTypematicRepeatAmount(float t0, float t1, float repeat_delay, float repeat_rate);

        /// <summary>
        /// pos by value as ImVec2.__Internal.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igTeleportMousePos")]
        public static extern void TeleportMousePos(global::welnevia.brarolin.ImGui.ImVec2.__Internal pos);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igSetActiveIdUsingAllKeyboardKeys")]
        public static extern void SetActiveIdUsingAllKeyboardKeys();

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igIsActiveIdUsingNavDir")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool IsActiveIdUsingNavDir(global::welnevia.brarolin.ImGui.ImGuiDir dir);

        /// <summary>
        /// Returns the owner ID as uint.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igGetKeyOwner")]
        public static extern uint GetKeyOwner(global::welnevia.brarolin.ImGui.ImGuiKey key);

        /// <summary>
        /// key, owner_id and flags in that order.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igSetKeyOwner")]
        public static extern void SetKeyOwner(global::welnevia.brarolin.ImGui.ImGuiKey key, uint owner_id, int flags);

        /// <summary>
        /// key here is an int chord rather than an ImGuiKey, so modifier bits can be included.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igSetKeyOwnersForKeyChord")]
        public static extern void SetKeyOwnersForKeyChord(int key, uint owner_id, int flags);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igSetItemKeyOwner_InputFlags")]
        public static extern void SetItemKeyOwnerInputFlags(global::welnevia.brarolin.ImGui.ImGuiKey key, int flags);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igTestKeyOwner")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool TestKeyOwner(global::welnevia.brarolin.ImGui.ImGuiKey key, uint owner_id);

        /// <summary>
        /// Context pointer and key; the result is a pointer to native owner data.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igGetKeyOwnerData")]
        public static extern global::System.IntPtr GetKeyOwnerData(global::System.IntPtr ctx, global::welnevia.brarolin.ImGui.ImGuiKey key);

        /// <summary>
        /// The _ID and _InputFlags suffixes on these key and mouse queries select the exports that
        /// take an owner ID; each returns a one-byte bool.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igIsKeyDown_ID")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool IsKeyDownID(global::welnevia.brarolin.ImGui.ImGuiKey key, uint owner_id);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igIsKeyPressed_InputFlags")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool IsKeyPressedInputFlags(global::welnevia.brarolin.ImGui.ImGuiKey key, int flags, uint owner_id);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igIsKeyReleased_ID")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool IsKeyReleasedID(global::welnevia.brarolin.ImGui.ImGuiKey key, uint owner_id);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igIsKeyChordPressed_InputFlags")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool IsKeyChordPressedInputFlags(int key_chord, int flags, uint owner_id);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igIsMouseDown_ID")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool IsMouseDownID(int button, uint owner_id);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igIsMouseClicked_InputFlags")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool IsMouseClickedInputFlags(int button, int flags, uint owner_id);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igIsMouseReleased_ID")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool IsMouseReleasedID(int button, uint owner_id);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igIsMouseDoubleClicked_ID")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool IsMouseDoubleClickedID(int button, uint owner_id);

        /// <summary>
        /// Shortcut form taking a chord, flags and an owner ID.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igShortcut_ID")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool ShortcutID(int key_chord, int flags, uint owner_id);

        /// <summary>
        /// Same three arguments as ShortcutID with a one-byte bool result.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igSetShortcutRouting")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool SetShortcutRouting(int key_chord, int flags, uint owner_id);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igTestShortcutRouting")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool TestShortcutRouting(int key_chord, uint owner_id);

        /// <summary>
        /// The result is a pointer to native routing data for the chord.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igGetShortcutRoutingData")]
        public static extern global::System.IntPtr GetShortcutRoutingData(int key_chord);

        /// <summary>
        /// Most docking calls here take the context pointer as their first argument.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igDockContextInitialize")]
        public static extern void DockContextInitialize(global::System.IntPtr ctx);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igDockContextShutdown")]
        public static extern void DockContextShutdown(global::System.IntPtr ctx);

        /// <summary>
        /// root_id as uint and clear_settings_refs as a one-byte bool.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igDockContextClearNodes")]
        public static extern void DockContextClearNodes(global::System.IntPtr ctx, uint root_id, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool clear_settings_refs);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igDockContextRebuildNodes")]
        public static extern void DockContextRebuildNodes(global::System.IntPtr ctx);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igDockContextNewFrameUpdateUndocking")]
        public static extern void DockContextNewFrameUpdateUndocking(global::System.IntPtr ctx);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igDockContextNewFrameUpdateDocking")]
        public static extern void DockContextNewFrameUpdateDocking(global::System.IntPtr ctx);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igDockContextEndFrame")]
        public static extern void DockContextEndFrame(global::System.IntPtr ctx);

        /// <summary>
        /// Returns a new node ID as uint.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igDockContextGenNodeID")]
        public static extern uint DockContextGenNodeID(global::System.IntPtr ctx);

        /// <summary>
        /// Seven arguments: the context, target window, target node, payload window, split
        /// direction, split ratio as a float, and split_outer as a one-byte bool.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igDockContextQueueDock")]
        public static extern void DockContextQueueDock(global::System.IntPtr ctx, global::System.IntPtr target, global::System.IntPtr target_node, global::System.IntPtr payload, global::welnevia.brarolin.ImGui.ImGuiDir split_dir, float split_ratio, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool split_outer);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igDockContextQueueUndockWindow")]
        public static extern void DockContextQueueUndockWindow(global::System.IntPtr ctx, global::System.IntPtr window);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igDockContextQueueUndockNode")]
        public static extern void DockContextQueueUndockNode(global::System.IntPtr ctx, global::System.IntPtr node);

        /// <summary>
        /// clear_persistent_docking_ref is a one-byte bool after the two pointers.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igDockContextProcessUndockWindow")]
        public static extern void DockContextProcessUndockWindow(global::System.IntPtr ctx, global::System.IntPtr window, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool clear_persistent_docking_ref);

        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igDockContextProcessUndockNode")]
        public static extern void DockContextProcessUndockNode(global::System.IntPtr ctx, global::System.IntPtr node);

        /// <summary>
        /// Takes no context argument; out_pos is a pointer argument for the native side to write,
        /// and the result is a one-byte bool.
        /// </summary>
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "igDockContextCalcDropPosForDocking")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool DockContextCalcDropPosForDocking(global::System.IntPtr target, global::System.IntPtr target_node, global::System.IntPtr payload_window, global::System.IntPtr payload_node, global::welnevia.brarolin.ImGui.ImGuiDir split_dir, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool split_outer, global::System.IntPtr out_pos);
    }

    /// <summary>
    /// Passes the viewport's native address, or IntPtr.Zero for null. ReferenceEquals is used
    /// instead of == so that no == operator defined on the wrapper types can change the null test.
    /// </summary>
    public static void DestroyPlatformWindow(welnevia.brarolin.ImGui.ImGuiViewportP? viewport)
    {
        __Internal.DestroyPlatformWindow(ReferenceEquals(viewport, null) ? global::System.IntPtr.Zero : viewport.__Instance);
    }

    /// <summary>
    /// Converts both wrappers to native addresses before the call; a null window or viewport
    /// becomes IntPtr.Zero independently of the other.
    /// </summary>
    public static void SetWindowViewport(welnevia.brarolin.ImGui.ImGuiWindow? window, welnevia.brarolin.ImGui.ImGuiViewportP? viewport)
    {
        var __arg0 = ReferenceEquals(window, null) ? global::System.IntPtr.Zero : window.__Instance;
        var __arg1 = ReferenceEquals(viewport, null) ? global::System.IntPtr.Zero : viewport.__Instance;
        __Internal.SetWindowViewport(__arg0, __arg1);
    }

    /// <summary>
    /// Same conversion as SetWindowViewport, forwarded to the current-viewport export.
    /// </summary>
    public static void SetCurrentViewport(welnevia.brarolin.ImGui.ImGuiWindow? window, welnevia.brarolin.ImGui.ImGuiViewportP? viewport)
    {
        var __arg0 = ReferenceEquals(window, null) ? global::System.IntPtr.Zero : window.__Instance;
        var __arg1 = ReferenceEquals(viewport, null) ? global::System.IntPtr.Zero : viewport.__Instance;
        __Internal.SetCurrentViewport(__arg0, __arg1);
    }

    /// <summary>
    /// Takes an ImGuiViewport rather than an ImGuiViewportP, and returns the monitor pointer
    /// wrapped by ImGuiPlatformMonitor.__GetOrCreateInstance with both flags false.
    /// </summary>
    public static welnevia.brarolin.ImGui.ImGuiPlatformMonitor GetViewportPlatformMonitor(welnevia.brarolin.ImGui.ImGuiViewport? viewport)
    {
        return welnevia.brarolin.ImGui.ImGuiPlatformMonitor.__GetOrCreateInstance(__Internal.GetViewportPlatformMonitor(ReferenceEquals(viewport, null) ? global::System.IntPtr.Zero : viewport.__Instance), false, false);
    }

    /// <summary>
    /// mouse_platform_pos is nullable in the signature but required at run time, since the native
    /// call takes the vector by value.
    /// </summary>
    public static welnevia.brarolin.ImGui.ImGuiViewportP FindHoveredViewportFromPlatformWindowStack(welnevia.brarolin.ImGui.ImVec2? mouse_platform_pos)
    {
        // Checked before the dereference below: a null wrapper has no native storage to copy from.
        if (ReferenceEquals(mouse_platform_pos, null))
            throw new global::System.ArgumentNullException("mouse_platform_pos", "Cannot be null because it is passed by value.");
        // Reinterprets the wrapper's native address as ImVec2.__Internal and copies it into the
        // call; the returned viewport pointer is wrapped by ImGuiViewportP's factory.
        return welnevia.brarolin.ImGui.ImGuiViewportP.__GetOrCreateInstance(__Internal.FindHoveredViewportFromPlatformWindowStack(*(welnevia.brarolin.ImGui.ImVec2.__Internal*) mouse_platform_pos.__Instance), false, false);
    }

    public static void MarkIniSettingsDirtyNil()
    {
        __Internal.MarkIniSettingsDirtyNil();
    }

    /// <summary>
    /// Window overload; null becomes IntPtr.Zero.
    /// </summary>
    public static void MarkIniSettingsDirtyWindowPtr(welnevia.brarolin.ImGui.ImGuiWindow? window)
    {
        __Internal.MarkIniSettingsDirtyWindowPtr(ReferenceEquals(window, null) ? global::System.IntPtr.Zero : window.__Instance);
    }

    public static void ClearIniSettings()
    {
        __Internal.ClearIniSettings();
    }

    /// <summary>
    /// Passes the handler's native address; a null handler becomes IntPtr.Zero.
    /// </summary>
    public static void AddSettingsHandler(welnevia.brarolin.ImGui.ImGuiSettingsHandler? handler)
    {
        __Internal.AddSettingsHandler(ReferenceEquals(handler, null) ? global::System.IntPtr.Zero : handler.__Instance);
    }

    /// <summary>
    /// type_name goes straight to the extern, which does the UTF-8 marshalling; null is allowed by
    /// the signature and becomes a null pointer.
    /// </summary>
    public static void RemoveSettingsHandler(string? type_name)
    {
        __Internal.RemoveSettingsHandler(type_name);
    }

    /// <summary>
    /// Wraps the returned handler pointer; no check against IntPtr.Zero happens here, so what a
    /// failed lookup yields is decided by ImGuiSettingsHandler.__GetOrCreateInstance.
    /// </summary>
    public static welnevia.brarolin.ImGui.ImGuiSettingsHandler FindSettingsHandler(string? type_name)
    {
        return welnevia.brarolin.ImGui.ImGuiSettingsHandler.__GetOrCreateInstance(__Internal.FindSettingsHandler(type_name), false, false);
    }

    /// <summary>
    /// Creates native settings for the given name and wraps the returned pointer with both factory
    /// flags false.
    /// </summary>
    public static welnevia.brarolin.ImGui.ImGuiWindowSettings CreateNewWindowSettings(string? name)
    {
        return welnevia.brarolin.ImGui.ImGuiWindowSettings.__GetOrCreateInstance(__Internal.CreateNewWindowSettings(name), false, false);
    }

    /// <summary>
    /// ID lookup; the uint id is forwarded unchanged.
    /// </summary>
    public static welnevia.brarolin.ImGui.ImGuiWindowSettings FindWindowSettingsByID(uint id)
    {
        return welnevia.brarolin.ImGui.ImGuiWindowSettings.__GetOrCreateInstance(__Internal.FindWindowSettingsByID(id), false, false);
    }

    /// <summary>
    /// Window lookup; a null window becomes IntPtr.Zero before the call, and the result is wrapped
    /// the same way as in FindWindowSettingsByID.
    /// </summary>
    public static welnevia.brarolin.ImGui.ImGuiWindowSettings FindWindowSettingsByWindow(welnevia.brarolin.ImGui.ImGuiWindow? window)
    {
        return welnevia.brarolin.ImGui.ImGuiWindowSettings.__GetOrCreateInstance(__Internal.FindWindowSettingsByWindow(ReferenceEquals(window, null) ? global::System.IntPtr.Zero : window.__Instance), false, false);
    }

    /// <summary>
    /// name crosses as UTF-8 through the extern's marshalling.
    /// </summary>
    public static void ClearWindowSettings(string? name)
    {
        __Internal.ClearWindowSettings(name);
    }

    /// <summary>
    /// Only the first entry's native address crosses, so count must describe how many entries sit
    /// one after another from that address; the wrapper does not check it.
    /// </summary>
    public static void LocalizeRegisterEntries(welnevia.brarolin.ImGui.ImGuiLocEntry? entries, int count)
    {
        __Internal.LocalizeRegisterEntries(ReferenceEquals(entries, null) ? global::System.IntPtr.Zero : entries.__Instance, count);
    }

    /// <summary>
    /// Copies the native message into a managed string; the native buffer is neither freed nor kept
    /// by this method.
    /// </summary>
    public static string LocalizeGetMsg(welnevia.brarolin.ImGui.ImGuiLocKey key)
    {
        var __ret = __Internal.LocalizeGetMsg(key);
        // MarshalUtil.GetString reads the bytes at __ret as UTF-8 up to the terminating zero, so
        // non-ASCII text decodes correctly, and the resulting string no longer depends on the
        // native buffer.
        return CppSharp.Runtime.MarshalUtil.GetString(System.Text.Encoding.UTF8, __ret);
    }

    /// <summary>
    /// A null window becomes IntPtr.Zero; scroll_x is forwarded as given.
    /// </summary>
    public static void SetScrollX_WindowPtr(welnevia.brarolin.ImGui.ImGuiWindow? window, float scroll_x)
    {
        __Internal.SetScrollX_WindowPtr(ReferenceEquals(window, null) ? global::System.IntPtr.Zero : window.__Instance, scroll_x);
    }

    public static void SetScrollY_WindowPtr(welnevia.brarolin.ImGui.ImGuiWindow? window, float scroll_y)
    {
        __Internal.SetScrollY_WindowPtr(ReferenceEquals(window, null) ? global::System.IntPtr.Zero : window.__Instance, scroll_y);
    }

    /// <summary>
    /// The window is converted to its address, and both floats are forwarded in their native order.
    /// </summary>
    public static void SetScrollFromPosX_WindowPtr(welnevia.brarolin.ImGui.ImGuiWindow? window, float local_x, float center_x_ratio)
    {
        __Internal.SetScrollFromPosX_WindowPtr(ReferenceEquals(window, null) ? global::System.IntPtr.Zero : window.__Instance, local_x, center_x_ratio);
    }

    public static void SetScrollFromPosY_WindowPtr(welnevia.brarolin.ImGui.ImGuiWindow? window, float local_y, float center_y_ratio)
    {
        __Internal.SetScrollFromPosY_WindowPtr(ReferenceEquals(window, null) ? global::System.IntPtr.Zero : window.__Instance, local_y, center_y_ratio);
    }

    /// <summary>
    /// flags is forwarded as a raw int.
    /// </summary>
    public static void ScrollToItem(int flags)
    {
        __Internal.ScrollToItem(flags);
    }

    /// <summary>
    /// The window is resolved first, but no native call happens until rect has passed its null
    /// check.
    /// </summary>
    public static void ScrollToRect(welnevia.brarolin.ImGui.ImGuiWindow? window, welnevia.brarolin.ImGui.ImRect? rect, int flags)
    {
        var __arg0 = ReferenceEquals(window, null) ? global::System.IntPtr.Zero : window.__Instance;
        if (ReferenceEquals(rect, null))
            throw new global::System.ArgumentNullException("rect", "Cannot be null because it is passed by value.");
        // ImRect is handed over as a struct copied out of its native instance, which is why a
        // null rect has to be refused.
        var __arg1 = rect.__Instance;
        __Internal.ScrollToRect(__arg0, *(global::welnevia.brarolin.ImGui.ImRect.__Internal*) __arg1, flags);
    }

    /// <summary>
    /// pOut is the result slot: pass an existing ImVec2 whose native storage should receive the
    /// result. The wrapper forwards its address and does not create one, and a null pOut becomes
    /// IntPtr.Zero.
    /// </summary>
    public static void ScrollToRectEx(welnevia.brarolin.ImGui.ImVec2? pOut, welnevia.brarolin.ImGui.ImGuiWindow? window, welnevia.brarolin.ImGui.ImRect? rect, int flags)
    {
        var __arg0 = ReferenceEquals(pOut, null) ? global::System.IntPtr.Zero : pOut.__Instance;
        var __arg1 = ReferenceEquals(window, null) ? global::System.IntPtr.Zero : window.__Instance;
        // rect is checked after pOut and window are resolved; resolving them has no side effect,
        // so throwing here leaves nothing half done.
        if (ReferenceEquals(rect, null))
            throw new global::System.ArgumentNullException("rect", "Cannot be null because it is passed by value.");
        var __arg2 = rect.__Instance;
        __Internal.ScrollToRectEx(__arg0, __arg1, *(global::welnevia.brarolin.ImGui.ImRect.__Internal*) __arg2, flags);
    }

    /// <summary>
    /// Window address plus a required rectangle copied by value.
    /// </summary>
    public static void ScrollToBringRectIntoView(welnevia.brarolin.ImGui.ImGuiWindow? window, welnevia.brarolin.ImGui.ImRect? rect)
    {
        var __arg0 = ReferenceEquals(window, null) ? global::System.IntPtr.Zero : window.__Instance;
        if (ReferenceEquals(rect, null))
            throw new global::System.ArgumentNullException("rect", "Cannot be null because it is passed by value.");
        var __arg1 = rect.__Instance;
        __Internal.ScrollToBringRectIntoView(__arg0, *(global::welnevia.brarolin.ImGui.ImRect.__Internal*) __arg1);
    }

    /// <summary>
    /// Returns the raw bitmask without conversion.
    /// </summary>
    public static int GetItemStatusFlags()
    {
        return __Internal.GetItemStatusFlags();
    }

    public static int GetItemFlags()
    {
        return __Internal.GetItemFlags();
    }

    /// <summary>
    /// Returns the native uint unchanged.
    /// </summary>
    public static uint GetActiveID()
    {
        return __Internal.GetActiveID();
    }

    public static uint GetFocusID()
    {
        return __Internal.GetFocusID();
    }

    /// <summary>
    /// A null window becomes IntPtr.Zero; id is forwarded.
    /// </summary>
    public static void SetActiveID(uint id, welnevia.brarolin.ImGui.ImGuiWindow? window)
    {
        var __arg1 = ReferenceEquals(window, null) ? global::System.IntPtr.Zero : window.__Instance;
        __Internal.SetActiveID(id, __arg1);
    }

    public static void SetFocusID(uint id, welnevia.brarolin.ImGui.ImGuiWindow? window)
    {
        var __arg1 = ReferenceEquals(window, null) ? global::System.IntPtr.Zero : window.__Instance;
        __Internal.SetFocusID(id, __arg1);
    }

    /// <summary>
    /// Takes no arguments and forwards directly.
    /// </summary>
    public static void ClearActiveID()
    {
        __Internal.ClearActiveID();
    }

    public static uint GetHoveredID()
    {
        return __Internal.GetHoveredID();
    }

    /// <summary>
    /// Forwards the uint id with no window.
    /// </summary>
    public static void SetHoveredID(uint id)
    {
        __Internal.SetHoveredID(id);
    }

    public static void KeepAliveID(uint id)
    {
        __Internal.KeepAliveID(id);
    }

    public static void MarkItemEdited(uint id)
    {
        __Internal.MarkItemEdited(id);
    }

    /// <summary>
    /// Forwards the ID; balancing the push with a pop is the caller's task.
    /// </summary>
    public static void PushOverrideID(uint id)
    {
        __Internal.PushOverrideID(id);
    }

    /// <summary>
    /// Both strings are forwarded as given and marshalled to UTF-8 by the extern.
    /// </summary>
    public static uint GetIDWithSeedStr(string? str_id_begin, string? str_id_end, uint seed)
    {
        return __Internal.GetIDWithSeedStr(str_id_begin, str_id_end, seed);
    }

    public static uint GetIDWithSeedInt(int n, uint seed)
    {
        return __Internal.GetIDWithSeedInt(n, seed);
    }

    /// <summary>
    /// size must be non-null; its fields are copied out of native storage into the call.
    /// </summary>
    public static void ItemSizeVec2(welnevia.brarolin.ImGui.ImVec2? size, float text_baseline_y)
    {
        // The ArgumentNullException carries "size" as ParamName, so the failing argument is named
        // in the exception.
        if (ReferenceEquals(size, null))
            throw new global::System.ArgumentNullException("size", "Cannot be null because it is passed by value.");
        __Internal.ItemSizeVec2(*(welnevia.brarolin.ImGui.ImVec2.__Internal*) size.__Instance, text_baseline_y);
    }

    /// <summary>
    /// Rectangle form: bb is copied by value after the null check.
    /// </summary>
    public static void ItemSizeRect(welnevia.brarolin.ImGui.ImRect? bb, float text_baseline_y)
    {
        if (ReferenceEquals(bb, null))
            throw new global::System.ArgumentNullException("bb", "Cannot be null because it is passed by value.");
        __Internal.ItemSizeRect(*(global::welnevia.brarolin.ImGui.ImRect.__Internal*) bb.__Instance, text_baseline_y);
    }

    /// <summary>
    /// bb and nav_bb are handled differently: bb is required and copied by value, while nav_bb is
    /// optional and passed as an address, IntPtr.Zero when null.
    /// </summary>
    public static bool ItemAdd(welnevia.brarolin.ImGui.ImRect? bb, uint id, welnevia.brarolin.ImGui.ImRect? nav_bb, int extra_flags)
    {
        if (ReferenceEquals(bb, null))
            throw new global::System.ArgumentNullException("bb", "Cannot be null because it is passed by value.");
        var __arg0 = bb.__Instance;
        // A null nav_bb is allowed here and becomes IntPtr.Zero.
        var __arg2 = ReferenceEquals(nav_bb, null) ? global::System.IntPtr.Zero : nav_bb.__Instance;
        return __Internal.ItemAdd(*(global::welnevia.brarolin.ImGui.ImRect.__Internal*) __arg0, id, __arg2, extra_flags);
    }

    /// <summary>
    /// bb is required and copied by value; id and item_flags pass unchanged.
    /// </summary>
    public static bool ItemHoverable(welnevia.brarolin.ImGui.ImRect? bb, uint id, int item_flags)
    {
        if (ReferenceEquals(bb, null))
            throw new global::System.ArgumentNullException("bb", "Cannot be null because it is passed by value.");
        return __Internal.ItemHoverable(*(global::welnevia.brarolin.ImGui.ImRect.__Internal*) bb.__Instance, id, item_flags);
    }

    /// <summary>
    /// A null window becomes IntPtr.Zero; flags is forwarded.
    /// </summary>
    public static bool IsWindowContentHoverable(welnevia.brarolin.ImGui.ImGuiWindow? window, int flags)
    {
        return __Internal.IsWindowContentHoverable(ReferenceEquals(window, null) ? global::System.IntPtr.Zero : window.__Instance, flags);
    }

    /// <summary>
    /// Same rectangle handling as ItemHoverable, with the uint id and a bool result.
    /// </summary>
    public static bool IsClippedEx(welnevia.brarolin.ImGui.ImRect? bb, uint id)
    {
        if (ReferenceEquals(bb, null))
            throw new global::System.ArgumentNullException("bb", "Cannot be null because it is passed by value.");
        return __Internal.IsClippedEx(*(global::welnevia.brarolin.ImGui.ImRect.__Internal*) bb.__Instance, id);
    }

    /// <summary>
    /// in_flags is forwarded into the native item_flags slot; item_rect is required and copied by
    /// value.
    /// </summary>
    public static void SetLastItemData(uint item_id, int in_flags, int status_flags, welnevia.brarolin.ImGui.ImRect? item_rect)
    {
        if (ReferenceEquals(item_rect, null))
            throw new global::System.ArgumentNullException("item_rect", "Cannot be null because it is passed by value.");
        var __arg3 = item_rect.__Instance;
        __Internal.SetLastItemData(item_id, in_flags, status_flags, *(global::welnevia.brarolin.ImGui.ImRect.__Internal*) __arg3);
    }

    /// <summary>
    /// pOut may be null and becomes IntPtr.Zero, but size may not; the result is written into
    /// pOut's native storage.
    /// </summary>
    public static void CalcItemSize(welnevia.brarolin.ImGui.ImVec2? pOut, welnevia.brarolin.ImGui.ImVec2? size, float default_w, float default_h)
    {
        var __arg0 = ReferenceEquals(pOut, null) ? global::System.IntPtr.Zero : pOut.__Instance;
        if (ReferenceEquals(size, null))
            throw new global::System.ArgumentNullException("size", "Cannot be null because it is passed by value.");
        var __arg1 = size.__Instance;
        __Internal.CalcItemSize(__arg0, *(welnevia.brarolin.ImGui.ImVec2.__Internal*) __arg1, default_w, default_h);
    }

    /// <summary>
    /// pos is required; the float result is returned directly.
    /// </summary>
    public static float CalcWrapWidthForPos(welnevia.brarolin.ImGui.ImVec2? pos, float wrap_pos_x)
    {
        if (ReferenceEquals(pos, null))
            throw new global::System.ArgumentNullException("pos", "Cannot be null because it is passed by value.");
        return __Internal.CalcWrapWidthForPos(*(welnevia.brarolin.ImGui.ImVec2.__Internal*) pos.__Instance, wrap_pos_x);
    }

    /// <summary>
    /// Both values are forwarded unchanged.
    /// </summary>
    public static void PushMultiItemsWidths(int components, float width_full)
    {
        __Internal.PushMultiItemsWidths(components, width_full);
    }

    /// <summary>
    /// items is the wrapper for the first element; count must match the entries that follow it in
    /// native memory.
    /// </summary>
    public static void ShrinkWidths(welnevia.brarolin.ImGui.ImGuiShrinkWidthItem? items, int count, float width_excess)
    {
        __Internal.ShrinkWidths(ReferenceEquals(items, null) ? global::System.IntPtr.Zero : items.__Instance, count, width_excess);
    }

    /// <summary>
    /// The return type is a nullable ImGuiDataVarInfo, so callers should be ready for null from the
    /// factory.
    /// </summary>
    public static welnevia.brarolin.ImGui.ImGuiDataVarInfo? GetStyleVarInfo(int idx)
    {
        return welnevia.brarolin.ImGui.ImGuiDataVarInfo.__GetOrCreateInstance(__Internal.GetStyleVarInfo(idx), false, false);
    }

    /// <summary>
    /// The Begin and End halves are separate calls, and nothing in these wrappers pairs them.
    /// </summary>
    public static void BeginDisabledOverrideReenable()
    {
        __Internal.BeginDisabledOverrideReenable();
    }

    public static void EndDisabledOverrideReenable()
    {
        __Internal.EndDisabledOverrideReenable();
    }

    /// <summary>
    /// The managed parameter is named type and goes unchanged into the extern's flags parameter.
    /// </summary>
    public static void LogBegin(welnevia.brarolin.ImGui.ImGuiLogType type, int auto_open_depth)
    {
        __Internal.LogBegin(type, auto_open_depth);
    }

    public static void LogToBuffer(int auto_open_depth)
    {
        __Internal.LogToBuffer(auto_open_depth);
    }

    /// <summary>
    /// ref_pos may be null and then becomes IntPtr.Zero; text and text_end go through the extern's
    /// UTF-8 marshalling.
    /// </summary>
    public static void LogRenderedText(welnevia.brarolin.ImGui.ImVec2? ref_pos, string? text, string? text_end)
    {
        __Internal.LogRenderedText(ReferenceEquals(ref_pos, null) ? global::System.IntPtr.Zero : ref_pos.__Instance, text, text_end);
    }

    /// <summary>
    /// Both strings are forwarded as given; either may be null and then crosses as a null pointer.
    /// </summary>
    public static void LogSetNextTextDecoration(string? prefix, string? suffix)
    {
        __Internal.LogSetNextTextDecoration(prefix, suffix);
    }

    /// <summary>
    /// size_arg is required and copied by value, and name goes as UTF-8; id, child_flags and
    /// window_flags pass unchanged, and the bool result is returned as received.
    /// </summary>
    public static bool BeginChildEx(string? name, uint id, welnevia.brarolin.ImGui.ImVec2? size_arg, int child_flags, int window_flags)
    {
        if (ReferenceEquals(size_arg, null))
            throw new global::System.ArgumentNullException("size_arg", "Cannot be null because it is passed by value.");
        var __arg2 = size_arg.__Instance;
        return __Internal.BeginChildEx(name, id, *(welnevia.brarolin.ImGui.ImVec2.__Internal*) __arg2, child_flags, window_flags);
    }

    /// <summary>
    /// Forwards the ID and flags and returns the native bool.
    /// </summary>
    public static bool BeginPopupEx(uint id, int extra_window_flags)
    {
        return __Internal.BeginPopupEx(id, extra_window_flags);
    }

    public static void OpenPopupEx(uint id, int popup_flags)
    {
        __Internal.OpenPopupEx(id, popup_flags);
    }

    /// <summary>
    /// remaining and the focus flag are forwarded; the bool crosses as one byte.
    /// </summary>
    public static void ClosePopupToLevel(int remaining, bool restore_focus_to_window_under_popup)
    {
        __Internal.ClosePopupToLevel(remaining, restore_focus_to_window_under_popup);
    }

    /// <summary>
    /// A null ref_window becomes IntPtr.Zero; the bool is forwarded.
    /// </summary>
    public static void ClosePopupsOverWindow(welnevia.brarolin.ImGui.ImGuiWindow? ref_window, bool restore_focus_to_window_under_popup)
    {
        __Internal.ClosePopupsOverWindow(ReferenceEquals(ref_window, null) ? global::System.IntPtr.Zero : ref_window.__Instance, restore_focus_to_window_under_popup);
    }

    public static void ClosePopupsExceptModals()
    {
        __Internal.ClosePopupsExceptModals();
    }

    /// <summary>
    /// Forwards the ID and flags and returns the native bool.
    /// </summary>
    public static bool IsPopupOpenID(uint id, int popup_flags)
    {
        return __Internal.IsPopupOpenID(id, popup_flags);
    }

    /// <summary>
    /// pOut receives a rectangle, so pass an existing ImRect; a null window becomes IntPtr.Zero.
    /// </summary>
    public static void GetPopupAllowedExtentRect(welnevia.brarolin.ImGui.ImRect? pOut, welnevia.brarolin.ImGui.ImGuiWindow? window)
    {
        var __arg0 = ReferenceEquals(pOut, null) ? global::System.IntPtr.Zero : pOut.__Instance;
        var __arg1 = ReferenceEquals(window, null) ? global::System.IntPtr.Zero : window.__Instance;
        __Internal.GetPopupAllowedExtentRect(__arg0, __arg1);
    }

    /// <summary>
    /// Declared to return a nullable ImGuiWindow; the returned pointer is wrapped with both factory
    /// flags false.
    /// </summary>
    public static welnevia.brarolin.ImGui.ImGuiWindow? GetTopMostPopupModal()
    {
        return welnevia.brarolin.ImGui.ImGuiWindow.__GetOrCreateInstance(__Internal.GetTopMostPopupModal(), false, false);
    }

    public static welnevia.brarolin.ImGui.ImGuiWindow? GetTopMostAndVisiblePopupModal()
    {
        return welnevia.brarolin.ImGui.ImGuiWindow.__GetOrCreateInstance(__Internal.GetTopMostAndVisiblePopupModal(), false, false);
    }

    /// <summary>
    /// A null window becomes IntPtr.Zero; the result is wrapped like GetTopMostPopupModal's.
    /// </summary>
    public static welnevia.brarolin.ImGui.ImGuiWindow? FindBlockingModal(welnevia.brarolin.ImGui.ImGuiWindow? window)
    {
        return welnevia.brarolin.ImGui.ImGuiWindow.__GetOrCreateInstance(__Internal.FindBlockingModal(ReferenceEquals(window, null) ? global::System.IntPtr.Zero : window.__Instance), false, false);
    }

    /// <summary>
    /// pOut receives the position; a null window becomes IntPtr.Zero.
    /// </summary>
    public static void FindBestWindowPosForPopup(welnevia.brarolin.ImGui.ImVec2? pOut, welnevia.brarolin.ImGui.ImGuiWindow? window)
    {
        var __arg0 = ReferenceEquals(pOut, null) ? global::System.IntPtr.Zero : pOut.__Instance;
        var __arg1 = ReferenceEquals(window, null) ? global::System.IntPtr.Zero : window.__Instance;
        __Internal.FindBestWindowPosForPopup(__arg0, __arg1);
    }

    /// <summary>
    /// Forwards both flag sets and returns the native bool.
    /// </summary>
    public static bool BeginTooltipEx(int tooltip_flags, int extra_window_flags)
    {
        return __Internal.BeginTooltipEx(tooltip_flags, extra_window_flags);
    }

    public static bool BeginTooltipHidden()
    {
        return __Internal.BeginTooltipHidden();
    }

    /// <summary>
    /// viewport is an ImGuiViewport, converted to its address or IntPtr.Zero; name, dir, size and
    /// window_flags pass unchanged.
    /// </summary>
    public static bool BeginViewportSideBar(string? name, welnevia.brarolin.ImGui.ImGuiViewport? viewport, welnevia.brarolin.ImGui.ImGuiDir dir, float size, int window_flags)
    {
        var __arg1 = ReferenceEquals(viewport, null) ? global::System.IntPtr.Zero : viewport.__Instance;
        return __Internal.BeginViewportSideBar(name, __arg1, dir, size, window_flags);
    }

    public static bool BeginMenuEx(string? label, string? icon, bool enabled)
    {
        return __Internal.BeginMenuEx(label, icon, enabled);
    }

    /// <summary>
    /// selected and enabled are separate bools forwarded in that order after the three strings.
    /// </summary>
    public static bool MenuItemEx(string? label, string? icon, string? shortcut, bool selected, bool enabled)
    {
        return __Internal.MenuItemEx(label, icon, shortcut, selected, enabled);
    }

    /// <summary>
    /// bb is required and copied by value.
    /// </summary>
    public static bool BeginComboPopup(uint popup_id, welnevia.brarolin.ImGui.ImRect? bb, int flags)
    {
        if (ReferenceEquals(bb, null))
            throw new global::System.ArgumentNullException("bb", "Cannot be null because it is passed by value.");
        var __arg1 = bb.__Instance;
        return __Internal.BeginComboPopup(popup_id, *(global::welnevia.brarolin.ImGui.ImRect.__Internal*) __arg1, flags);
    }

    /// <summary>
    /// Returns the native bool without change.
    /// </summary>
    public static bool BeginComboPreview()
    {
        return __Internal.BeginComboPreview();
    }

    public static void EndComboPreview()
    {
        __Internal.EndComboPreview();
    }

    /// <summary>
    /// A null window becomes IntPtr.Zero; force_reinit is forwarded.
    /// </summary>
    public static void NavInitWindow(welnevia.brarolin.ImGui.ImGuiWindow? window, bool force_reinit)
    {
        __Internal.NavInitWindow(ReferenceEquals(window, null) ? global::System.IntPtr.Zero : window.__Instance, force_reinit);
    }

    public static void NavInitRequestApplyResult()
    {
        __Internal.NavInitRequestApplyResult();
    }

    public static bool NavMoveRequestButNoResultYet()
    {
        return __Internal.NavMoveRequestButNoResultYet();
    }

    /// <summary>
    /// Direction enums and flags are forwarded in the declared order.
    /// </summary>
    public static void NavMoveRequestSubmit(welnevia.brarolin.ImGui.ImGuiDir move_dir, welnevia.brarolin.ImGui.ImGuiDir clip_dir, int move_flags, int scroll_flags)
    {
        __Internal.NavMoveRequestSubmit(move_dir, clip_dir, move_flags, scroll_flags);
    }

    /// <summary>
    /// Same argument order as NavMoveRequestSubmit.
    /// </summary>
    public static void NavMoveRequestForward(welnevia.brarolin.ImGui.ImGuiDir move_dir, welnevia.brarolin.ImGui.ImGuiDir clip_dir, int move_flags, int scroll_flags)
    {
        __Internal.NavMoveRequestForward(move_dir, clip_dir, move_flags, scroll_flags);
    }

    /// <summary>
    /// result is passed as an address, so the native side can write into the wrapper's native
    /// storage.
    /// </summary>
    public static void NavMoveRequestResolveWithLastItem(welnevia.brarolin.ImGui.ImGuiNavItemData? result)
    {
        __Internal.NavMoveRequestResolveWithLastItem(ReferenceEquals(result, null) ? global::System.IntPtr.Zero : result.__Instance);
    }

    /// <summary>
    /// Both objects are converted independently; either may be null and then becomes IntPtr.Zero.
    /// </summary>
    public static void NavMoveRequestResolveWithPastTreeNode(welnevia.brarolin.ImGui.ImGuiNavItemData? result, welnevia.brarolin.ImGui.ImGuiTreeNodeStackData? tree_node_data)
    {
        var __arg0 = ReferenceEquals(result, null) ? global::System.IntPtr.Zero : result.__Instance;
        var __arg1 = ReferenceEquals(tree_node_data, null) ? global::System.IntPtr.Zero : tree_node_data.__Instance;
        __Internal.NavMoveRequestResolveWithPastTreeNode(__arg0, __arg1);
    }

    public static void NavMoveRequestCancel()
    {
        __Internal.NavMoveRequestCancel();
    }

    public static void NavMoveRequestApplyResult()
    {
        __Internal.NavMoveRequestApplyResult();
    }

    /// <summary>
    /// A null window becomes IntPtr.Zero; move_flags is forwarded.
    /// </summary>
    public static void NavMoveRequestTryWrapping(welnevia.brarolin.ImGui.ImGuiWindow? window, int move_flags)
    {
        __Internal.NavMoveRequestTryWrapping(ReferenceEquals(window, null) ? global::System.IntPtr.Zero : window.__Instance, move_flags);
    }

    public static void NavHighlightActivated(uint id)
    {
        __Internal.NavHighlightActivated(id);
    }

    public static void NavClearPreferredPosForAxis(welnevia.brarolin.ImGui.ImGuiAxis axis)
    {
        __Internal.NavClearPreferredPosForAxis(axis);
    }

    public static void NavRestoreHighlightAfterMove()
    {
        __Internal.NavRestoreHighlightAfterMove();
    }

    public static void NavUpdateCurrentWindowIsScrollPushableX()
    {
        __Internal.NavUpdateCurrentWindowIsScrollPushableX();
    }

    /// <summary>
    /// A null window becomes IntPtr.Zero.
    /// </summary>
    public static void SetNavWindow(welnevia.brarolin.ImGui.ImGuiWindow? window)
    {
        __Internal.SetNavWindow(ReferenceEquals(window, null) ? global::System.IntPtr.Zero : window.__Instance);
    }

    /// <summary>
    /// rect_rel is required; nav_layer is an enum forwarded by value.
    /// </summary>
    public static void SetNavID(uint id, welnevia.brarolin.ImGui.ImGuiNavLayer nav_layer, uint focus_scope_id, welnevia.brarolin.ImGui.ImRect? rect_rel)
    {
        if (ReferenceEquals(rect_rel, null))
            throw new global::System.ArgumentNullException("rect_rel", "Cannot be null because it is passed by value.");
        var __arg3 = rect_rel.__Instance;
        // rect_rel is copied out of its native instance after the null guard.
        __Internal.SetNavID(id, nav_layer, focus_scope_id, *(global::welnevia.brarolin.ImGui.ImRect.__Internal*) __arg3);
    }

    public static void SetNavFocusScope(uint focus_scope_id)
    {
        __Internal.SetNavFocusScope(focus_scope_id);
    }

    public static void FocusItem()
    {
        __Internal.FocusItem();
    }

    public static void ActivateItemByID(uint id)
    {
        __Internal.ActivateItemByID(id);
    }

    /// <summary>
    /// These key predicates forward the ImGuiKey unchanged and return the native answer; no managed
    /// validation of the key happens.
    /// </summary>
    public static bool IsNamedKey(welnevia.brarolin.ImGui.ImGuiKey key)
    {
        return __Internal.IsNamedKey(key);
    }

    public static bool IsNamedKeyOrMod(welnevia.brarolin.ImGui.ImGuiKey key)
    {
        return __Internal.IsNamedKeyOrMod(key);
    }

    public static bool IsLegacyKey(welnevia.brarolin.ImGui.ImGuiKey key)
    {
        return __Internal.IsLegacyKey(key);
    }

    public static bool IsKeyboardKey(welnevia.brarolin.ImGui.ImGuiKey key)
    {
        return __Internal.IsKeyboardKey(key);
    }

    public static bool IsGamepadKey(welnevia.brarolin.ImGui.ImGuiKey key)
    {
        return __Internal.IsGamepadKey(key);
    }

    public static bool IsMouseKey(welnevia.brarolin.ImGui.ImGuiKey key)
    {
        return __Internal.IsMouseKey(key);
    }

    public static bool IsAliasKey(welnevia.brarolin.ImGui.ImGuiKey key)
    {
        return __Internal.IsAliasKey(key);
    }

    public static bool IsLRModKey(welnevia.brarolin.ImGui.ImGuiKey key)
    {
        return __Internal.IsLRModKey(key);
    }

    /// <summary>
    /// Forwards the chord and returns the native int result.
    /// </summary>
    public static int FixupKeyChord(int key_chord)
    {
        return __Internal.FixupKeyChord(key_chord);
    }

    public static welnevia.brarolin.ImGui.ImGuiKey ConvertSingleModFlagToKey(welnevia.brarolin.ImGui.ImGuiKey key)
    {
        return __Internal.ConvertSingleModFlagToKey(key);
    }

    /// <summary>
    /// ctx may be null and then becomes IntPtr.Zero; the returned key data pointer is wrapped by
    /// ImGuiKeyData's factory.
    /// </summary>
    public static welnevia.brarolin.ImGui.ImGuiKeyData GetKeyDataContextPtr(welnevia.brarolin.ImGui.ImGuiContext? ctx, welnevia.brarolin.ImGui.ImGuiKey key)
    {
        return welnevia.brarolin.ImGui.ImGuiKeyData.__GetOrCreateInstance(__Internal.GetKeyDataContextPtr(ReferenceEquals(ctx, null) ? global::System.IntPtr.Zero : ctx.__Instance, key), false, false);
    }

    /// <summary>
    /// Key-only form with no context argument, wrapped the same way.
    /// </summary>
    public static welnevia.brarolin.ImGui.ImGuiKeyData GetKeyDataKey(welnevia.brarolin.ImGui.ImGuiKey key)
    {
        return welnevia.brarolin.ImGui.ImGuiKeyData.__GetOrCreateInstance(__Internal.GetKeyDataKey(key), false, false);
    }

    /// <summary>
    /// Copies the native chord name into a managed string at once, so the result does not depend on
    /// how long the native text stays valid.
    /// </summary>
    public static string GetKeyChordName(int key_chord)
    {
        var __ret = __Internal.GetKeyChordName(key_chord);
        // Decodes as UTF-8, matching the encoding the string arguments use on the way in.
        return CppSharp.Runtime.MarshalUtil.GetString(System.Text.Encoding.UTF8, __ret);
    }

    public static welnevia.brarolin.ImGui.ImGuiKey MouseButtonToKey(int button)
    {
        return __Internal.MouseButtonToKey(button);
    }

    /// <summary>
    /// Forwards button and threshold and returns the native bool.
    /// </summary>
    public static bool IsMouseDragPastThreshold(int button, float lock_threshold)
    {
        return __Internal.IsMouseDragPastThreshold(button, lock_threshold);
    }

    /// <summary>
    /// pOut receives the vector; the four keys are forwarded in left, right, up, down order.
    /// </summary>
    public static void GetKeyMagnitude2d(welnevia.brarolin.ImGui.ImVec2? pOut, welnevia.brarolin.ImGui.ImGuiKey key_left, welnevia.brarolin.ImGui.ImGuiKey key_right, welnevia.brarolin.ImGui.ImGuiKey key_up, welnevia.brarolin.ImGui.ImGuiKey key_down)
    {
        __Internal.GetKeyMagnitude2d(ReferenceEquals(pOut, null) ? global::System.IntPtr.Zero : pOut.__Instance, key_left, key_right, key_up, key_down);
    }

    public static float GetNavTweakPressedAmount(welnevia.brarolin.ImGui.ImGuiAxis axis)
    {
        return __Internal.GetNavTweakPressedAmount(axis);
    }

    /// <summary>
    /// All four floats are forwarded unchanged and the int count is returned as received.
    /// </summary>
    public static int CalcTypematicRepeatAmount(float t0, float t1, float repeat_delay, float repeat_rate)
    {
        return __Internal.CalcTypematicRepeatAmount(t0, t1, repeat_delay, repeat_rate);
    }

    /// <summary>
    /// pos is required and copied by value.
    /// </summary>
    public static void TeleportMousePos(welnevia.brarolin.ImGui.ImVec2? pos)
    {
        if (ReferenceEquals(pos, null))
            throw new global::System.ArgumentNullException("pos", "Cannot be null because it is passed by value.");
        __Internal.TeleportMousePos(*(welnevia.brarolin.ImGui.ImVec2.__Internal*) pos.__Instance);
    }

    public static void SetActiveIdUsingAllKeyboardKeys()
    {
        __Internal.SetActiveIdUsingAllKeyboardKeys();
    }

    public static bool IsActiveIdUsingNavDir(welnevia.brarolin.ImGui.ImGuiDir dir)
    {
        return __Internal.IsActiveIdUsingNavDir(dir);
    }

    public static uint GetKeyOwner(welnevia.brarolin.ImGui.ImGuiKey key)
    {
        return __Internal.GetKeyOwner(key);
    }

    /// <summary>
    /// Forwards the key, owner and flags unchanged.
    /// </summary>
    public static void SetKeyOwner(welnevia.brarolin.ImGui.ImGuiKey key, uint owner_id, int flags)
    {
        __Internal.SetKeyOwner(key, owner_id, flags);
    }

    /// <summary>
    /// key is an int chord here and is forwarded as given.
    /// </summary>
    public static void SetKeyOwnersForKeyChord(int key, uint owner_id, int flags)
    {
        __Internal.SetKeyOwnersForKeyChord(key, owner_id, flags);
    }

    public static void SetItemKeyOwnerInputFlags(welnevia.brarolin.ImGui.ImGuiKey key, int flags)
    {
        __Internal.SetItemKeyOwnerInputFlags(key, flags);
    }

    public static bool TestKeyOwner(welnevia.brarolin.ImGui.ImGuiKey key, uint owner_id)
    {
        return __Internal.TestKeyOwner(key, owner_id);
    }

    /// <summary>
    /// Same ctx handling as GetKeyDataContextPtr; the result is wrapped by ImGuiKeyOwnerData's
    /// factory.
    /// </summary>
    public static welnevia.brarolin.ImGui.ImGuiKeyOwnerData GetKeyOwnerData(welnevia.brarolin.ImGui.ImGuiContext? ctx, welnevia.brarolin.ImGui.ImGuiKey key)
    {
        return welnevia.brarolin.ImGui.ImGuiKeyOwnerData.__GetOrCreateInstance(__Internal.GetKeyOwnerData(ReferenceEquals(ctx, null) ? global::System.IntPtr.Zero : ctx.__Instance, key), false, false);
    }

    /// <summary>
    /// Forwards the key and owner ID and returns the native bool.
    /// </summary>
    public static bool IsKeyDownID(welnevia.brarolin.ImGui.ImGuiKey key, uint owner_id)
    {
        return __Internal.IsKeyDownID(key, owner_id);
    }

    public static bool IsKeyPressedInputFlags(welnevia.brarolin.ImGui.ImGuiKey key, int flags, uint owner_id)
    {
        return __Internal.IsKeyPressedInputFlags(key, flags, owner_id);
    }

    public static bool IsKeyReleasedID(welnevia.brarolin.ImGui.ImGuiKey key, uint owner_id)
    {
        return __Internal.IsKeyReleasedID(key, owner_id);
    }

    /// <summary>
    /// The chord, flags and owner are forwarded in native order.
    /// </summary>
    public static bool IsKeyChordPressedInputFlags(int key_chord, int flags, uint owner_id)
    {
        return __Internal.IsKeyChordPressedInputFlags(key_chord, flags, owner_id);
    }

    public static bool IsMouseDownID(int button, uint owner_id)
    {
        return __Internal.IsMouseDownID(button, owner_id);
    }

    public static bool IsMouseClickedInputFlags(int button, int flags, uint owner_id)
    {
        return __Internal.IsMouseClickedInputFlags(button, flags, owner_id);
    }

    public static bool IsMouseReleasedID(int button, uint owner_id)
    {
        return __Internal.IsMouseReleasedID(button, owner_id);
    }

    public static bool IsMouseDoubleClickedID(int button, uint owner_id)
    {
        return __Internal.IsMouseDoubleClickedID(button, owner_id);
    }

    /// <summary>
    /// Forwards the chord, flags and owner, and returns the native bool.
    /// </summary>
    public static bool ShortcutID(int key_chord, int flags, uint owner_id)
    {
        return __Internal.ShortcutID(key_chord, flags, owner_id);
    }

    public static bool SetShortcutRouting(int key_chord, int flags, uint owner_id)
    {
        return __Internal.SetShortcutRouting(key_chord, flags, owner_id);
    }

    public static bool TestShortcutRouting(int key_chord, uint owner_id)
    {
        return __Internal.TestShortcutRouting(key_chord, owner_id);
    }

    /// <summary>
    /// Wraps the routing data pointer with ImGuiKeyRoutingData's factory.
    /// </summary>
    public static welnevia.brarolin.ImGui.ImGuiKeyRoutingData GetShortcutRoutingData(int key_chord)
    {
        return welnevia.brarolin.ImGui.ImGuiKeyRoutingData.__GetOrCreateInstance(__Internal.GetShortcutRoutingData(key_chord), false, false);
    }

    /// <summary>
    /// The docking wrappers convert the context to its native address, IntPtr.Zero when null, and
    /// forward their remaining arguments.
    /// </summary>
    public static void DockContextInitialize(welnevia.brarolin.ImGui.ImGuiContext? ctx)
    {
        __Internal.DockContextInitialize(ReferenceEquals(ctx, null) ? global::System.IntPtr.Zero : ctx.__Instance);
    }

    public static void DockContextShutdown(welnevia.brarolin.ImGui.ImGuiContext? ctx)
    {
        __Internal.DockContextShutdown(ReferenceEquals(ctx, null) ? global::System.IntPtr.Zero : ctx.__Instance);
    }

    /// <summary>
    /// root_id and clear_settings_refs are forwarded; the bool crosses as one byte.
    /// </summary>
    public static void DockContextClearNodes(welnevia.brarolin.ImGui.ImGuiContext? ctx, uint root_id, bool clear_settings_refs)
    {
        __Internal.DockContextClearNodes(ReferenceEquals(ctx, null) ? global::System.IntPtr.Zero : ctx.__Instance, root_id, clear_settings_refs);
    }

    public static void DockContextRebuildNodes(welnevia.brarolin.ImGui.ImGuiContext? ctx)
    {
        __Internal.DockContextRebuildNodes(ReferenceEquals(ctx, null) ? global::System.IntPtr.Zero : ctx.__Instance);
    }

    public static void DockContextNewFrameUpdateUndocking(welnevia.brarolin.ImGui.ImGuiContext? ctx)
    {
        __Internal.DockContextNewFrameUpdateUndocking(ReferenceEquals(ctx, null) ? global::System.IntPtr.Zero : ctx.__Instance);
    }

    public static void DockContextNewFrameUpdateDocking(welnevia.brarolin.ImGui.ImGuiContext? ctx)
    {
        __Internal.DockContextNewFrameUpdateDocking(ReferenceEquals(ctx, null) ? global::System.IntPtr.Zero : ctx.__Instance);
    }

    public static void DockContextEndFrame(welnevia.brarolin.ImGui.ImGuiContext? ctx)
    {
        __Internal.DockContextEndFrame(ReferenceEquals(ctx, null) ? global::System.IntPtr.Zero : ctx.__Instance);
    }

    /// <summary>
    /// Returns the generated node ID unchanged.
    /// </summary>
    public static uint DockContextGenNodeID(welnevia.brarolin.ImGui.ImGuiContext? ctx)
    {
        return __Internal.DockContextGenNodeID(ReferenceEquals(ctx, null) ? global::System.IntPtr.Zero : ctx.__Instance);
    }

    /// <summary>
    /// Converts the four object arguments in order, each independently to its address or
    /// IntPtr.Zero, so passing null for target_node while giving target can be expressed;
    /// split_dir, split_ratio and split_outer pass unchanged.
    /// </summary>
    public static void DockContextQueueDock(welnevia.brarolin.ImGui.ImGuiContext? ctx, welnevia.brarolin.ImGui.ImGuiWindow? target, welnevia.brarolin.ImGui.ImGuiDockNode? target_node, welnevia.brarolin.ImGui.ImGuiWindow? payload, welnevia.brarolin.ImGui.ImGuiDir split_dir, float split_ratio, bool split_outer)
    {
        var __arg0 = ReferenceEquals(ctx, null) ? global::System.IntPtr.Zero : ctx.__Instance;
        var __arg1 = ReferenceEquals(target, null) ? global::System.IntPtr.Zero : target.__Instance;
        var __arg2 = ReferenceEquals(target_node, null) ? global::System.IntPtr.Zero : target_node.__Instance;
        var __arg3 = ReferenceEquals(payload, null) ? global::System.IntPtr.Zero : payload.__Instance;
        __Internal.DockContextQueueDock(__arg0, __arg1, __arg2, __arg3, split_dir, split_ratio, split_outer);
    }

    /// <summary>
    /// The context and window are converted independently.
    /// </summary>
    public static void DockContextQueueUndockWindow(welnevia.brarolin.ImGui.ImGuiContext? ctx, welnevia.brarolin.ImGui.ImGuiWindow? window)
    {
        var __arg0 = ReferenceEquals(ctx, null) ? global::System.IntPtr.Zero : ctx.__Instance;
        var __arg1 = ReferenceEquals(window, null) ? global::System.IntPtr.Zero : window.__Instance;
        __Internal.DockContextQueueUndockWindow(__arg0, __arg1);
    }

    public static void DockContextQueueUndockNode(welnevia.brarolin.ImGui.ImGuiContext? ctx, welnevia.brarolin.ImGui.ImGuiDockNode? node)
    {
        var __arg0 = ReferenceEquals(ctx, null) ? global::System.IntPtr.Zero : ctx.__Instance;
        var __arg1 = ReferenceEquals(node, null) ? global::System.IntPtr.Zero : node.__Instance;
        __Internal.DockContextQueueUndockNode(__arg0, __arg1);
    }

    /// <summary>
    /// clear_persistent_docking_ref is forwarded after the two converted addresses.
    /// </summary>
    public static void DockContextProcessUndockWindow(welnevia.brarolin.ImGui.ImGuiContext? ctx, welnevia.brarolin.ImGui.ImGuiWindow? window, bool clear_persistent_docking_ref)
    {
        var __arg0 = ReferenceEquals(ctx, null) ? global::System.IntPtr.Zero : ctx.__Instance;
        var __arg1 = ReferenceEquals(window, null) ? global::System.IntPtr.Zero : window.__Instance;
        __Internal.DockContextProcessUndockWindow(__arg0, __arg1, clear_persistent_docking_ref);
    }

    public static void DockContextProcessUndockNode(welnevia.brarolin.ImGui.ImGuiContext? ctx, welnevia.brarolin.ImGui.ImGuiDockNode? node)
    {
        var __arg0 = ReferenceEquals(ctx, null) ? global::System.IntPtr.Zero : ctx.__Instance;
        var __arg1 = ReferenceEquals(node, null) ? global::System.IntPtr.Zero : node.__Instance;
        __Internal.DockContextProcessUndockNode(__arg0, __arg1);
    }

    /// <summary>
    /// The four object arguments and out_pos become addresses or IntPtr.Zero; out_pos is the slot
    /// for the computed position, so pass an existing ImVec2 to read it back. split_dir and
    /// split_outer sit between them unchanged, which is why there are no __arg4 and __arg5 locals.
    /// </summary>
    public static bool DockContextCalcDropPosForDocking(welnevia.brarolin.ImGui.ImGuiWindow? target, welnevia.brarolin.ImGui.ImGuiDockNode? target_node, welnevia.brarolin.ImGui.ImGuiWindow? payload_window, welnevia.brarolin.ImGui.ImGuiDockNode? payload_node, welnevia.brarolin.ImGui.ImGuiDir split_dir, bool split_outer, welnevia.brarolin.ImGui.ImVec2? out_pos)
    {
        var __arg0 = ReferenceEquals(target, null) ? global::System.IntPtr.Zero : target.__Instance;
        var __arg1 = ReferenceEquals(target_node, null) ? global::System.IntPtr.Zero : target_node.__Instance;
        var __arg2 = ReferenceEquals(payload_window, null) ? global::System.IntPtr.Zero : payload_window.__Instance;
        var __arg3 = ReferenceEquals(payload_node, null) ? global::System.IntPtr.Zero : payload_node.__Instance;
        var __arg6 = ReferenceEquals(out_pos, null) ? global::System.IntPtr.Zero : out_pos.__Instance;
        return __Internal.DockContextCalcDropPosForDocking(__arg0, __arg1, __arg2, __arg3, split_dir, split_outer, __arg6);
    }
}
