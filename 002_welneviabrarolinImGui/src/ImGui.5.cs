/*
 * Exposes part of the native cimgui C API to C#. The nested __Internal struct declares raw
 * P/Invoke entry points, and each public static method on ImGui forwards to exactly one of them
 * after converting its managed arguments. A wrapper object is turned into its native address
 * through __Instance, and a null wrapper becomes a null pointer. Strings travel as temporary
 * null-terminated UTF-8 buffers, and returned char pointers are copied into managed strings.
 * Constructor-style exports hand back a native address that the matching type's
 * __GetOrCreateInstance wraps, and the paired _destroy method takes that object back.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.InteropServices;

    public unsafe partial class ImGui
    {
        public partial struct __Internal
        {
            /// <summary>
            /// Every entry point in this struct is bound with the C calling convention that cimgui
            /// exports. SuppressUnmanagedCodeSecurity skips the per-call security stack walk on
            /// .NET Framework; later runtimes ignore it. pOut is an address the native side fills
            /// with an ImVec2 rather than returning one, so it must point at memory holding at
            /// least two floats.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igGetMousePosOnOpeningCurrentPopup")]
            public static extern void GetMousePosOnOpeningCurrentPopup(global::System.IntPtr pOut);

            /// <summary>
            /// The C++ bool result is one byte wide, so the I1 return marshalling is required. The
            /// default .NET bool marshalling reads four bytes and could turn stray upper bytes into
            /// a wrong true. In Dear ImGui a negative lock_threshold means the io-wide drag
            /// threshold is used.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igIsMouseDragging")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool IsMouseDragging(int button, float lock_threshold);

            /// <summary>
            /// Writes the drag offset for button into the ImVec2 at pOut. It takes the same button
            /// and threshold pair as IsMouseDragging, so one threshold value can drive both calls
            /// consistently.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igGetMouseDragDelta")]
            public static extern void GetMouseDragDelta(global::System.IntPtr pOut, int button, float lock_threshold);

            /// <summary>
            /// Button indices are raw ints, and no managed validation happens at this layer.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igResetMouseDragDelta")]
            public static extern void ResetMouseDragDelta(int button);

            /// <summary>
            /// The cursor comes back as a plain int with no enum conversion at this layer.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igGetMouseCursor")]
            public static extern int GetMouseCursor();

            /// <summary>
            /// Dear ImGui keeps the requested cursor for the current frame, and that is the value
            /// GetMouseCursor reports afterwards in the same frame.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igSetMouseCursor")]
            public static extern void SetMouseCursor(int cursor_type);

            /// <summary>
            /// The bool argument is also marshalled as a single byte so it lines up with the C++
            /// bool parameter in the cimgui signature.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igSetNextFrameWantCaptureMouse")]
            public static extern void SetNextFrameWantCaptureMouse([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool want_capture_mouse);

            /// <summary>
            /// Returns a pointer to text owned by the native side. The public wrapper copies it
            /// straight away, so the pointer is not kept beyond that call.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igGetClipboardText")]
            public static extern global::System.IntPtr GetClipboardText();

            /// <summary>
            /// LPUTF8Str makes the marshaller allocate a null-terminated UTF-8 copy of text for the
            /// duration of the call and free it afterwards, so the native side has to copy anything
            /// it wants to keep. A null string is passed as a null pointer.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igSetClipboardText")]
            public static extern void SetClipboardText([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string text);

            /// <summary>
            /// The file name is marshalled as UTF-8, the same as every string parameter in this
            /// struct.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igLoadIniSettingsFromDisk")]
            public static extern void LoadIniSettingsFromDisk([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string ini_filename);

            /// <summary>
            /// ini_size is a native size_t carried as IntPtr, which has the same width as a
            /// pointer, and therefore as size_t, on the platforms .NET runs on.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igLoadIniSettingsFromMemory")]
            public static extern void LoadIniSettingsFromMemory([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string ini_data, global::System.IntPtr ini_size);

            /// <summary>
            /// Like LoadIniSettingsFromDisk, it takes only the path, and opening and writing the
            /// file happen entirely on the native side.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igSaveIniSettingsToDisk")]
            public static extern void SaveIniSettingsToDisk([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string ini_filename);

            /// <summary>
            /// The native function returns a char pointer to the settings text and writes its byte
            /// length through out_ini_size. The slot must stay at a fixed address during the call,
            /// which the public wrapper ensures by pinning.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igSaveIniSettingsToMemory")]
            public static extern global::System.IntPtr SaveIniSettingsToMemory(global::System.IntPtr* out_ini_size);

            /// <summary>
            /// For this entry point the UTF-8 bytes produced by the marshaller are themselves what
            /// gets displayed, so the marshalling choice determines the output.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDebugTextEncoding")]
            public static extern void DebugTextEncoding([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string text);

            /// <summary>
            /// idx is an index into the native style color table, passed as a raw int.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDebugFlashStyleColor")]
            public static extern void DebugFlashStyleColor(int idx);

            /// <summary>
            /// Takes no arguments and acts on the current native context.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDebugStartItemPicker")]
            public static extern void DebugStartItemPicker();

            /// <summary>
            /// The six size arguments are byte counts carried as IntPtr to match size_t.
            /// version_str goes across as UTF-8, and the result is a one-byte bool.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDebugCheckVersionAndDataLayout")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool DebugCheckVersionAndDataLayout([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string version_str, global::System.IntPtr sz_io, global::System.IntPtr sz_style, global::System.IntPtr sz_vec2, global::System.IntPtr sz_vec4, global::System.IntPtr sz_drawvert, global::System.IntPtr sz_drawidx);

            /// <summary>
            /// Only the finished string is passed, because no variadic arguments are declared for
            /// this export.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDebugLog")]
            public static extern void DebugLog([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string fmt);

            /// <summary>
            /// All three arguments are raw addresses. alloc_func and free_func must be
            /// native-callable function pointers, which the public wrapper obtains from delegates.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igSetAllocatorFunctions")]
            public static extern void SetAllocatorFunctions(global::System.IntPtr alloc_func, global::System.IntPtr free_func, global::System.IntPtr user_data);

            /// <summary>
            /// p_user_data points at a pointer-sized slot, so the native side can store the
            /// user-data address into caller memory.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igGetAllocatorFunctions")]
            public static extern void GetAllocatorFunctions(global::System.IntPtr p_alloc_func, global::System.IntPtr p_free_func, global::System.IntPtr* p_user_data);

            /// <summary>
            /// size is a size_t byte count. The returned block comes from whichever allocator is
            /// currently installed in the native library.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igMemAlloc")]
            public static extern global::System.IntPtr MemAlloc(global::System.IntPtr size);

            /// <summary>
            /// A block passed here should come from MemAlloc, so that allocation and release go
            /// through the same allocator pair.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igMemFree")]
            public static extern void MemFree(global::System.IntPtr ptr);

            /// <summary>
            /// Acts on the current context's viewports and takes no arguments.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igUpdatePlatformWindows")]
            public static extern void UpdatePlatformWindows();

            /// <summary>
            /// Both arguments are opaque addresses that pass through unchanged to the platform and
            /// renderer callbacks the native backend registered.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igRenderPlatformWindowsDefault")]
            public static extern void RenderPlatformWindowsDefault(global::System.IntPtr platform_render_arg, global::System.IntPtr renderer_render_arg);

            /// <summary>
            /// Tears down the extra platform windows held by the current context.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDestroyPlatformWindows")]
            public static extern void DestroyPlatformWindows();

            /// <summary>
            /// Viewport IDs are 32-bit unsigned values, matching ImGuiID. The result is the native
            /// viewport address.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igFindViewportByID")]
            public static extern global::System.IntPtr FindViewportByID(uint id);

            /// <summary>
            /// platform_handle is the opaque handle the platform layer stored for a viewport, such
            /// as a native window handle.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igFindViewportByPlatformHandle")]
            public static extern global::System.IntPtr FindViewportByPlatformHandle(global::System.IntPtr platform_handle);

            /// <summary>
            /// Constructor-style exports like this one create a native object and return its
            /// address. The matching _destroy export releases it.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTableSortSpecs_ImGuiTableSortSpecs")]
            public static extern global::System.IntPtr ImGuiTableSortSpecsImGuiTableSortSpecs();

            /// <summary>
            /// self must be an address previously returned by the matching constructor export,
            /// because the native destructor frees exactly that block.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTableSortSpecs_destroy")]
            public static extern void ImGuiTableSortSpecs_destroy(global::System.IntPtr self);

            /// <summary>
            /// Creates a standalone native column sort-spec object and returns its address.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTableColumnSortSpecs_ImGuiTableColumnSortSpecs")]
            public static extern global::System.IntPtr ImGuiTableColumnSortSpecsImGuiTableColumnSortSpecs();

            /// <summary>
            /// Releases an object created by the column sort-spec constructor export above.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTableColumnSortSpecs_destroy")]
            public static extern void ImGuiTableColumnSortSpecs_destroy(global::System.IntPtr self);

            /// <summary>
            /// Builds a new native style object with default values, separate from the style of the
            /// current context.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiStyle_ImGuiStyle")]
            public static extern global::System.IntPtr ImGuiStyleImGuiStyle();

            /// <summary>
            /// Frees a style created by the export above, not the style owned by the context.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiStyle_destroy")]
            public static extern void ImGuiStyle_destroy(global::System.IntPtr self);

            /// <summary>
            /// Multiplies the size-related fields of the style at self by scale_factor, rounding
            /// results down. For example, 2.0 turns a padding of 8 into 16, and 1.5 turns a padding
            /// of 5 into 7.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiStyle_ScaleAllSizes")]
            public static extern void ImGuiStyleScaleAllSizes(global::System.IntPtr self, float scale_factor);

            /// <summary>
            /// ImGuiKey is passed as its underlying integer, so the managed enum must keep the same
            /// numbering as the native one for keys to arrive correctly.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiIO_AddKeyEvent")]
            public static extern void ImGuiIO_AddKeyEvent(global::System.IntPtr self, global::welnevia.brarolin.ImGui.ImGuiKey key, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool down);

            /// <summary>
            /// v carries the analog amount for key, for example a trigger pressed halfway as 0.5,
            /// alongside the digital down flag.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiIO_AddKeyAnalogEvent")]
            public static extern void ImGuiIO_AddKeyAnalogEvent(global::System.IntPtr self, global::welnevia.brarolin.ImGui.ImGuiKey key, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool down, float v);

            /// <summary>
            /// Queues a mouse position event on the IO at self. The coordinates take effect when
            /// the native side processes its input queue.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiIO_AddMousePosEvent")]
            public static extern void ImGuiIO_AddMousePosEvent(global::System.IntPtr self, float x, float y);

            /// <summary>
            /// button is a raw int index, and down is marshalled as a one-byte bool.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiIO_AddMouseButtonEvent")]
            public static extern void ImGuiIO_AddMouseButtonEvent(global::System.IntPtr self, int button, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool down);

            /// <summary>
            /// The two floats are scroll amounts, where 1.0 is one wheel notch. Horizontal and
            /// vertical scrolling are separate values.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiIO_AddMouseWheelEvent")]
            public static extern void ImGuiIO_AddMouseWheelEvent(global::System.IntPtr self, float wheel_x, float wheel_y);

            /// <summary>
            /// The enum is passed by value and must share its numbering with the native mouse
            /// source enum.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiIO_AddMouseSourceEvent")]
            public static extern void ImGuiIO_AddMouseSourceEvent(global::System.IntPtr self, global::welnevia.brarolin.ImGui.ImGuiMouseSource source);

            /// <summary>
            /// id names the viewport under the mouse, using the same ID space that FindViewportByID
            /// accepts.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiIO_AddMouseViewportEvent")]
            public static extern void ImGuiIO_AddMouseViewportEvent(global::System.IntPtr self, uint id);

            /// <summary>
            /// focused is a one-byte bool telling the IO whether the application window gained or
            /// lost focus.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiIO_AddFocusEvent")]
            public static extern void ImGuiIO_AddFocusEvent(global::System.IntPtr self, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool focused);

            /// <summary>
            /// c is a full 32-bit code point, so characters outside the Basic Multilingual Plane
            /// fit in one call.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiIO_AddInputCharacter")]
            public static extern void ImGuiIO_AddInputCharacter(global::System.IntPtr self, uint c);

            /// <summary>
            /// c is a single UTF-16 code unit. A surrogate pair arrives as two calls, and the
            /// native side joins the high and low halves into one code point.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiIO_AddInputCharacterUTF16")]
            public static extern void ImGuiIO_AddInputCharacterUTF16(global::System.IntPtr self, ushort c);

            /// <summary>
            /// str is marshalled to UTF-8, which is the encoding this export reads, so callers pass
            /// ordinary managed strings without converting them first.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiIO_AddInputCharactersUTF8")]
            public static extern void ImGuiIO_AddInputCharactersUTF8(global::System.IntPtr self, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string str);

            /// <summary>
            /// Attaches the three native codes to key on the IO at self. They are passed as raw
            /// ints with no managed checks.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiIO_SetKeyEventNativeData")]
            public static extern void ImGuiIO_SetKeyEventNativeData(global::System.IntPtr self, global::welnevia.brarolin.ImGui.ImGuiKey key, int native_keycode, int native_scancode, int native_legacy_index);

            /// <summary>
            /// accepting_events is a one-byte bool that switches whether the IO queues incoming
            /// events.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiIO_SetAppAcceptingEvents")]
            public static extern void ImGuiIO_SetAppAcceptingEvents(global::System.IntPtr self, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool accepting_events);

            /// <summary>
            /// Discards queued input events on the IO at self without processing them.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiIO_ClearEventsQueue")]
            public static extern void ImGuiIO_ClearEventsQueue(global::System.IntPtr self);

            /// <summary>
            /// Clears key state on the IO at self, leaving mouse state as it is.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiIO_ClearInputKeys")]
            public static extern void ImGuiIO_ClearInputKeys(global::System.IntPtr self);

            /// <summary>
            /// Clears mouse state on the IO at self, leaving key state as it is.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiIO_ClearInputMouse")]
            public static extern void ImGuiIO_ClearInputMouse(global::System.IntPtr self);

            /// <summary>
            /// Creates a standalone native IO object, separate from the one owned by the current
            /// context.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiIO_ImGuiIO")]
            public static extern global::System.IntPtr ImGuiIO_ImGuiIO();

            /// <summary>
            /// Frees an IO created by the constructor export above.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiIO_destroy")]
            public static extern void ImGuiIO_destroy(global::System.IntPtr self);

            /// <summary>
            /// Creates a standalone native callback-data object and returns its address.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextCallbackData_ImGuiInputTextCallbackData")]
            public static extern global::System.IntPtr ImGuiInputTextCallbackDataImGuiInputTextCallbackData();

            /// <summary>
            /// Frees a callback-data object made by the constructor export above.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextCallbackData_destroy")]
            public static extern void ImGuiInputTextCallbackData_destroy(global::System.IntPtr self);

            /// <summary>
            /// pos and bytes_count are byte offsets into the UTF-8 edit buffer, not character
            /// counts.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextCallbackData_DeleteChars")]
            public static extern void ImGuiInputTextCallbackDataDeleteChars(global::System.IntPtr self, int pos, int bytes_count);

            /// <summary>
            /// pos is a byte offset into the edit buffer where the inserted UTF-8 text begins.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextCallbackData_InsertChars")]
            public static extern void ImGuiInputTextCallbackDataInsertChars(global::System.IntPtr self, int pos, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string text, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string text_end);

            /// <summary>
            /// Acts on the selection range held inside the callback data at self.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextCallbackData_SelectAll")]
            public static extern void ImGuiInputTextCallbackDataSelectAll(global::System.IntPtr self);

            /// <summary>
            /// Collapses the selection held in the callback data at self.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextCallbackData_ClearSelection")]
            public static extern void ImGuiInputTextCallbackDataClearSelection(global::System.IntPtr self);

            /// <summary>
            /// Returns a one-byte bool computed from the selection fields of the callback data.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextCallbackData_HasSelection")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImGuiInputTextCallbackDataHasSelection(global::System.IntPtr self);

            /// <summary>
            /// Creates a standalone native window class object with default settings.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiWindowClass_ImGuiWindowClass")]
            public static extern global::System.IntPtr ImGuiWindowClassImGuiWindowClass();

            /// <summary>
            /// Frees a window class created by the export above.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiWindowClass_destroy")]
            public static extern void ImGuiWindowClass_destroy(global::System.IntPtr self);

            /// <summary>
            /// Creates an empty native payload object and returns its address.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiPayload_ImGuiPayload")]
            public static extern global::System.IntPtr ImGuiPayloadImGuiPayload();

            /// <summary>
            /// Frees a payload created by the export above.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiPayload_destroy")]
            public static extern void ImGuiPayload_destroy(global::System.IntPtr self);

            /// <summary>
            /// Resets the payload at self to its empty state.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiPayload_Clear")]
            public static extern void ImGuiPayloadClear(global::System.IntPtr self);

            /// <summary>
            /// type is compared as UTF-8 text against the type string stored in the payload.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiPayload_IsDataType")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImGuiPayloadIsDataType(global::System.IntPtr self, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string type);

            /// <summary>
            /// Returns one of the payload's state flags as a one-byte bool.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiPayload_IsPreview")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImGuiPayloadIsPreview(global::System.IntPtr self);

            /// <summary>
            /// Returns the payload's delivery flag as a one-byte bool.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiPayload_IsDelivery")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImGuiPayloadIsDelivery(global::System.IntPtr self);

            /// <summary>
            /// Creates a native object that tracks whether it has already fired in the current
            /// frame.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiOnceUponAFrame_ImGuiOnceUponAFrame")]
            public static extern global::System.IntPtr ImGuiOnceUponAFrameImGuiOnceUponAFrame();

            /// <summary>
            /// Frees the per-frame tracker created by the export above.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiOnceUponAFrame_destroy")]
            public static extern void ImGuiOnceUponAFrame_destroy(global::System.IntPtr self);

            /// <summary>
            /// default_filter is copied in as UTF-8 to seed the filter text. A null string becomes
            /// a null pointer.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextFilter_ImGuiTextFilter")]
            public static extern global::System.IntPtr ImGuiTextFilterImGuiTextFilter([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string default_filter);

            /// <summary>
            /// Frees a filter created by the export above.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextFilter_destroy")]
            public static extern void ImGuiTextFilter_destroy(global::System.IntPtr self);

            /// <summary>
            /// width is in pixels. The bool result reports whether the filter text was edited
            /// during this call.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextFilter_Draw")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImGuiTextFilterDraw(global::System.IntPtr self, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string label, float width);

            /// <summary>
            /// The text is matched against the filter's parsed terms, and the result is a one-byte
            /// bool.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextFilter_PassFilter")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImGuiTextFilterPassFilter(global::System.IntPtr self, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string text, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string text_end);

            /// <summary>
            /// Re-parses the filter's input text into its list of terms.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextFilter_Build")]
            public static extern void ImGuiTextFilterBuild(global::System.IntPtr self);

            /// <summary>
            /// Empties the filter text and its parsed terms.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextFilter_Clear")]
            public static extern void ImGuiTextFilterClear(global::System.IntPtr self);

            /// <summary>
            /// Reports whether the filter currently holds any terms.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextFilter_IsActive")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImGuiTextFilterIsActive(global::System.IntPtr self);

            /// <summary>
            /// Creates an empty native text range with both ends unset.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextRange_ImGuiTextRange_Nil")]
            public static extern global::System.IntPtr ImGuiTextRangeImGuiTextRangeNil();

            /// <summary>
            /// Frees a range created by either range constructor export.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextRange_destroy")]
            public static extern void ImGuiTextRange_destroy(global::System.IntPtr self);

            /// <summary>
            /// Builds a native range from two UTF-8 arguments that are marshalled separately.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextRange_ImGuiTextRange_Str")]
            public static extern global::System.IntPtr ImGuiTextRangeImGuiTextRangeStr([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string _b, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string _e);

            /// <summary>
            /// A range counts as empty when its begin and end addresses coincide.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextRange_empty")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImGuiTextRange_empty(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextRange_split")]
            public static extern void ImGuiTextRange_split(global::System.IntPtr self, sbyte separator, global::System.IntPtr @out);

            /// <summary>
            /// Creates an empty native text buffer and returns its address.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextBuffer_ImGuiTextBuffer")]
            public static extern global::System.IntPtr ImGuiTextBufferImGuiTextBuffer();

            /// <summary>
            /// Frees a text buffer created by the export above.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextBuffer_destroy")]
            public static extern void ImGuiTextBuffer_destroy(global::System.IntPtr self);

            /// <summary>
            /// Returns the address where the buffer's text starts.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextBuffer_begin")]
            public static extern global::System.IntPtr ImGuiTextBuffer_begin(global::System.IntPtr self);

            /// <summary>
            /// Returns the address just past the buffer's last stored byte.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextBuffer_end")]
            public static extern global::System.IntPtr ImGuiTextBuffer_end(global::System.IntPtr self);

            /// <summary>
            /// Returns the stored text length in bytes, not counting the null terminator.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextBuffer_size")]
            public static extern int ImGuiTextBuffer_size(global::System.IntPtr self);

            /// <summary>
            /// Reports, as a one-byte bool, whether the buffer holds any text.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextBuffer_empty")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImGuiTextBuffer_empty(global::System.IntPtr self);

            /// <summary>
            /// Drops the buffer's contents.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextBuffer_clear")]
            public static extern void ImGuiTextBuffer_clear(global::System.IntPtr self);

            /// <summary>
            /// capacity is a byte count to preallocate, so appends up to that size do not need to
            /// grow the buffer.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextBuffer_reserve")]
            public static extern void ImGuiTextBuffer_reserve(global::System.IntPtr self, int capacity);

            /// <summary>
            /// Returns a null-terminated pointer to the buffer's text.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextBuffer_c_str")]
            public static extern global::System.IntPtr ImGuiTextBuffer_c_str(global::System.IntPtr self);

            /// <summary>
            /// Appends the UTF-8 text of str to the native buffer. A null str_end arrives as a null
            /// pointer.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextBuffer_append")]
            public static extern void ImGuiTextBuffer_append(global::System.IntPtr self, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string str, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string str_end);

            /// <summary>
            /// Each StoragePair constructor export builds a key/value pair, and the three differ
            /// only in which union member holds _val.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiStoragePair_ImGuiStoragePair_Int")]
            public static extern global::System.IntPtr ImGuiStoragePairImGuiStoragePairInt(uint _key, int _val);

            /// <summary>
            /// Frees a pair created by any of the three pair constructor exports.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiStoragePair_destroy")]
            public static extern void ImGuiStoragePair_destroy(global::System.IntPtr self);

            /// <summary>
            /// Same as the int overload, but stores a float in the pair's value union.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiStoragePair_ImGuiStoragePair_Float")]
            public static extern global::System.IntPtr ImGuiStoragePairImGuiStoragePairFloat(uint _key, float _val);

            /// <summary>
            /// Same as the int overload, but stores a raw address in the pair's value union.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiStoragePair_ImGuiStoragePair_Ptr")]
            public static extern global::System.IntPtr ImGuiStoragePairImGuiStoragePairPtr(uint _key, global::System.IntPtr _val);

            /// <summary>
            /// Removes every pair from the storage at self.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiStorage_Clear")]
            public static extern void ImGuiStorageClear(global::System.IntPtr self);

            /// <summary>
            /// Returns default_val when key is absent. For example, key 7 on an empty storage with
            /// default 5 returns 5.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiStorage_GetInt")]
            public static extern int ImGuiStorageGetInt(global::System.IntPtr self, uint key, int default_val);

            /// <summary>
            /// Inserts key with val or overwrites the existing value for key.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiStorage_SetInt")]
            public static extern void ImGuiStorageSetInt(global::System.IntPtr self, uint key, int val);

            /// <summary>
            /// Both the default and the result are one-byte bools. The native side stores the value
            /// in its int slot.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiStorage_GetBool")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImGuiStorageGetBool(global::System.IntPtr self, uint key, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool default_val);

            /// <summary>
            /// Stores val under key, overwriting any earlier value.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiStorage_SetBool")]
            public static extern void ImGuiStorageSetBool(global::System.IntPtr self, uint key, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool val);

            /// <summary>
            /// Returns default_val when key is absent, like the int getter.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiStorage_GetFloat")]
            public static extern float ImGuiStorageGetFloat(global::System.IntPtr self, uint key, float default_val);

            /// <summary>
            /// Stores val under key in the float member of the pair.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiStorage_SetFloat")]
            public static extern void ImGuiStorageSetFloat(global::System.IntPtr self, uint key, float val);

            /// <summary>
            /// Returns the stored address for key.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiStorage_GetVoidPtr")]
            public static extern global::System.IntPtr ImGuiStorageGetVoidPtr(global::System.IntPtr self, uint key);

            /// <summary>
            /// Stores an arbitrary address under key. The storage does not take ownership of what
            /// it points to.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiStorage_SetVoidPtr")]
            public static extern void ImGuiStorageSetVoidPtr(global::System.IntPtr self, uint key, global::System.IntPtr val);

            /// <summary>
            /// Returns the address of the int slot for key, creating the entry with default_val
            /// when it is missing.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiStorage_GetIntRef")]
            public static extern global::System.IntPtr ImGuiStorageGetIntRef(global::System.IntPtr self, uint key, int default_val);

            /// <summary>
            /// Returns the address of the stored bool for key, creating the entry with default_val
            /// when it is missing.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiStorage_GetBoolRef")]
            public static extern global::System.IntPtr ImGuiStorageGetBoolRef(global::System.IntPtr self, uint key, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool default_val);

            /// <summary>
            /// Returns the address of the stored float for key, creating the entry with default_val
            /// when it is missing.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiStorage_GetFloatRef")]
            public static extern global::System.IntPtr ImGuiStorageGetFloatRef(global::System.IntPtr self, uint key, float default_val);

            /// <summary>
            /// Returns the address of the stored pointer slot for key, creating the entry with
            /// default_val when it is missing.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiStorage_GetVoidPtrRef")]
            public static extern global::System.IntPtr ImGuiStorageGetVoidPtrRef(global::System.IntPtr self, uint key, global::System.IntPtr default_val);

            /// <summary>
            /// Sorts the pairs by key. This is needed when entries were appended out of order,
            /// because lookups rely on binary search over sorted keys.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiStorage_BuildSortByKey")]
            public static extern void ImGuiStorageBuildSortByKey(global::System.IntPtr self);

            /// <summary>
            /// Writes val into the int member of every stored pair.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiStorage_SetAllInt")]
            public static extern void ImGuiStorageSetAllInt(global::System.IntPtr self, int val);

            /// <summary>
            /// Creates a native list clipper and returns its address.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiListClipper_ImGuiListClipper")]
            public static extern global::System.IntPtr ImGuiListClipperImGuiListClipper();

            /// <summary>
            /// Frees a clipper created by the export above.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiListClipper_destroy")]
            public static extern void ImGuiListClipper_destroy(global::System.IntPtr self);

            /// <summary>
            /// items_count is the total number of rows. items_height is the row height in pixels,
            /// or negative to have the clipper measure the first row itself.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiListClipper_Begin")]
            public static extern void ImGuiListClipperBegin(global::System.IntPtr self, int items_count, float items_height);

            /// <summary>
            /// Finishes clipping and restores the cursor position past all rows.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiListClipper_End")]
            public static extern void ImGuiListClipperEnd(global::System.IntPtr self);

            /// <summary>
            /// Returns true while there is another visible index range to draw, as a one-byte bool.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiListClipper_Step")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImGuiListClipperStep(global::System.IntPtr self);

            /// <summary>
            /// Forces one index into the ranges the clipper will report, even if that row is
            /// off-screen.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiListClipper_IncludeItemByIndex")]
            public static extern void ImGuiListClipperIncludeItemByIndex(global::System.IntPtr self, int item_index);

            /// <summary>
            /// Forces the half-open index range from item_begin to item_end into the reported
            /// ranges.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiListClipper_IncludeItemsByIndex")]
            public static extern void ImGuiListClipperIncludeItemsByIndex(global::System.IntPtr self, int item_begin, int item_end);

            /// <summary>
            /// Moves the layout cursor to where item_index would sit, based on the known row
            /// height.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiListClipper_SeekCursorForItem")]
            public static extern void ImGuiListClipperSeekCursorForItem(global::System.IntPtr self, int item_index);

            /// <summary>
            /// Creates a native color with all four components at zero.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImColor_ImColor_Nil")]
            public static extern global::System.IntPtr ImColorImColorNil();

            /// <summary>
            /// Frees a color created by any of the ImColor constructor exports.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImColor_destroy")]
            public static extern void ImColor_destroy(global::System.IntPtr self);

            /// <summary>
            /// Builds a color from four float components, where 1.0 is full intensity.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImColor_ImColor_Float")]
            public static extern global::System.IntPtr ImColorImColorFloat(float r, float g, float b, float a);

            /// <summary>
            /// The vector is passed by value as its four-float internal struct, not as an address.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImColor_ImColor_Vec4")]
            public static extern global::System.IntPtr ImColorImColorVec4(global::welnevia.brarolin.ImGui.ImVec4.__Internal col);

            /// <summary>
            /// Builds a color from int components on a 0 to 255 scale.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImColor_ImColor_Int")]
            public static extern global::System.IntPtr ImColorImColorInt(int r, int g, int b, int a);

            /// <summary>
            /// rgba is a packed 32-bit color. With the default packing, 0xFF0000FF is opaque red.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImColor_ImColor_U32")]
            public static extern global::System.IntPtr ImColorImColorU32(uint rgba);

            /// <summary>
            /// Overwrites the color at self from hue, saturation and value, each in the 0 to 1
            /// range, plus alpha.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImColor_SetHSV")]
            public static extern void ImColorSetHSV(global::System.IntPtr self, float h, float s, float v, float a);

            /// <summary>
            /// Writes a new color computed from HSV into the memory at pOut, instead of returning
            /// it by value.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImColor_HSV")]
            public static extern void ImColorHSV(global::System.IntPtr pOut, float h, float s, float v, float a);

            /// <summary>
            /// Creates an empty native selection store.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiSelectionBasicStorage_ImGuiSelectionBasicStorage")]
            public static extern global::System.IntPtr ImGuiSelectionBasicStorageImGuiSelectionBasicStorage();

            /// <summary>
            /// Frees a selection store created by the export above.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiSelectionBasicStorage_destroy")]
            public static extern void ImGuiSelectionBasicStorage_destroy(global::System.IntPtr self);

            /// <summary>
            /// ms_io is the native multi-select IO whose queued requests get applied to the store
            /// at self.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiSelectionBasicStorage_ApplyRequests")]
            public static extern void ImGuiSelectionBasicStorageApplyRequests(global::System.IntPtr self, global::System.IntPtr ms_io);

            /// <summary>
            /// Returns, as a one-byte bool, whether id is marked selected in the store.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiSelectionBasicStorage_Contains")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImGuiSelectionBasicStorageContains(global::System.IntPtr self, uint id);

            /// <summary>
            /// Removes every selected ID from the store.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiSelectionBasicStorage_Clear")]
            public static extern void ImGuiSelectionBasicStorageClear(global::System.IntPtr self);

            /// <summary>
            /// Exchanges the selections of the two stores at self and r.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiSelectionBasicStorage_Swap")]
            public static extern void ImGuiSelectionBasicStorageSwap(global::System.IntPtr self, global::System.IntPtr r);

            /// <summary>
            /// Marks id as selected or not, depending on the one-byte selected flag.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiSelectionBasicStorage_SetItemSelected")]
            public static extern void ImGuiSelectionBasicStorageSetItemSelected(global::System.IntPtr self, uint id, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool selected);

            /// <summary>
            /// Maps a row index to the ID under which the store records that row.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiSelectionBasicStorage_GetStorageIdFromIndex")]
            public static extern uint ImGuiSelectionBasicStorageGetStorageIdFromIndex(global::System.IntPtr self, int idx);
        }

        /// <summary>
        /// pOut is a caller-owned ImVec2 wrapper whose native memory receives the popup-opening
        /// mouse position, so the caller reads the result from pOut after the call returns.
        /// </summary>
        public static void GetMousePosOnOpeningCurrentPopup(ImVec2 pOut)
        {
            // ReferenceEquals is used instead of == so that an operator overload on the wrapper
            // type cannot affect the null test. A null pOut is sent as a null pointer.
            __Internal.GetMousePosOnOpeningCurrentPopup(ReferenceEquals(pOut, null) ? global::System.IntPtr.Zero : pOut.__Instance);
        }

        public static bool IsMouseDragging(int button,
            float lock_threshold)
        {
            // The marshaller has already converted the one-byte native bool, so the value is
            // returned as is.
            var __ret = __Internal.IsMouseDragging(button, lock_threshold);
            return __ret;
        }

        public static void GetMouseDragDelta(ImVec2 pOut,
            int button, float lock_threshold)
        {
            // The result lands in pOut's native memory. For example, a drag from (100,100) to
            // (130,90) leaves (30,-10) there once the threshold is exceeded.
            __Internal.GetMouseDragDelta(ReferenceEquals(pOut, null) ? global::System.IntPtr.Zero : pOut.__Instance,
                button, lock_threshold);
        }

        public static void ResetMouseDragDelta(int button)
        {
            // After this call, a later GetMouseDragDelta measures from the current mouse position
            // instead of the original press point.
            __Internal.ResetMouseDragDelta(button);
        }

        public static int GetMouseCursor()
        {
            // Returns the raw cursor int chosen for this frame.
            var __ret = __Internal.GetMouseCursor();
            return __ret;
        }

        public static void SetMouseCursor(int cursor_type)
        {
            // cursor_type is forwarded without range checks.
            __Internal.SetMouseCursor(cursor_type);
        }

        public static void SetNextFrameWantCaptureMouse(bool want_capture_mouse)
        {
            // Forwards the bool as a one-byte native bool.
            __Internal.SetNextFrameWantCaptureMouse(want_capture_mouse);
        }

        public static string GetClipboardText()
        {
            // Receives a native char pointer. The text behind it belongs to the native side.
            var __ret = __Internal.GetClipboardText();
            // PtrToStringUTF8 copies the native text into a new managed string and returns null
            // when the pointer is zero, so later native clipboard changes do not alter the
            // returned string.
            return Marshal.PtrToStringUTF8(__ret);
        }

        public static void SetClipboardText(string text)
        {
            // The marshaller creates and frees the UTF-8 copy around this call.
            __Internal.SetClipboardText(text);
        }

        public static void LoadIniSettingsFromDisk(string ini_filename)
        {
            // The path is converted to UTF-8, and file access happens on the native side.
            __Internal.LoadIniSettingsFromDisk(ini_filename);
        }

        /// <summary>
        /// ini_size counts UTF-8 bytes, not C# chars. For example, "é" is one char but two bytes,
        /// so the caller must size the value from the encoded form of ini_data.
        /// </summary>
        public static void LoadIniSettingsFromMemory(string ini_data, IntPtr ini_size)
        {
            // The string and the size are forwarded as they are. Nothing here checks that they
            // agree.
            __Internal.LoadIniSettingsFromMemory(ini_data, ini_size);
        }

        public static void SaveIniSettingsToDisk(string ini_filename)
        {
            // Writes the current settings to the given path on the native side.
            __Internal.SaveIniSettingsToDisk(ini_filename);
        }

        /// <summary>
        /// After the call, out_ini_size holds the byte length of the text. For example, 120 bytes
        /// of settings text gives 120, which can exceed the returned string's Length when the text
        /// contains multi-byte characters.
        /// </summary>
        public static string SaveIniSettingsToMemory(ref IntPtr out_ini_size)
        {
            // fixed pins out_ini_size so that the native write lands directly in the caller's
            // variable while the garbage collector is prevented from moving it.
            fixed (IntPtr* __out_ini_size2 = &out_ini_size)
            {
                // The call both returns the text pointer and fills the pinned length slot.
                var __ret = __Internal.SaveIniSettingsToMemory(__out_ini_size2);
                // The native text is copied into a managed string before the pin is released.
                return Marshal.PtrToStringUTF8(__ret);
            }
        }

        public static void DebugTextEncoding(string text)
        {
            // The text is converted to UTF-8 first, and those bytes are what the native debug view
            // inspects.
            __Internal.DebugTextEncoding(text);
        }

        public static void DebugFlashStyleColor(int idx)
        {
            // idx is forwarded without range checks.
            __Internal.DebugFlashStyleColor(idx);
        }

        public static void DebugStartItemPicker()
        {
            // Takes no arguments and starts item picking in the current context.
            __Internal.DebugStartItemPicker();
        }

        /// <summary>
        /// The size arguments are expected to be the byte sizes of the mirrored structs. For
        /// example, a two-float vector gives 8 and a four-float vector gives 16.
        /// </summary>
        public static bool DebugCheckVersionAndDataLayout(string version_str,
            System.IntPtr sz_io,
            System.IntPtr sz_style,
            System.IntPtr sz_vec2,
            System.IntPtr sz_vec4,
            System.IntPtr sz_drawvert,
            System.IntPtr sz_drawidx)
        {
            // All seven values are forwarded unchanged. The native side does the comparison.
            var __ret = __Internal.DebugCheckVersionAndDataLayout(version_str, sz_io, sz_style, sz_vec2, sz_vec4,
                sz_drawvert, sz_drawidx);
            return __ret;
        }

        public static void DebugLog(string fmt)
        {
            // fmt is converted to UTF-8 and handed over as the only argument.
            __Internal.DebugLog(fmt);
        }

        /// <summary>
        /// Each delegate is turned into a native-callable thunk with GetFunctionPointerForDelegate.
        /// The thunk works only while the delegate stays reachable, so the caller must keep both
        /// delegates alive for as long as the native side may allocate or free through them.
        /// </summary>
        public static void SetAllocatorFunctions(ImGuiMemAllocFunc alloc_func, ImGuiMemFreeFunc free_func,
            IntPtr user_data)
        {
            // A null delegate maps to a zero function pointer, because new IntPtr(null) equals
            // IntPtr.Zero.
            var __arg0 = ReferenceEquals(alloc_func, null)
                ? new global::System.IntPtr(null)
                : Marshal.GetFunctionPointerForDelegate(alloc_func);
            // Same conversion as for alloc_func, applied to the free callback.
            var __arg1 = ReferenceEquals(free_func, null)
                ? new global::System.IntPtr(null)
                : Marshal.GetFunctionPointerForDelegate(free_func);
            // user_data is forwarded untouched, so the native side can hand it back to both
            // callbacks.
            __Internal.SetAllocatorFunctions(__arg0, __arg1, user_data);
        }

        public static void GetAllocatorFunctions(ImGuiMemAllocFunc p_alloc_func, ImGuiMemFreeFunc p_free_func,
            IntPtr* p_user_data)
        {
            var __arg0 = ReferenceEquals(p_alloc_func, null)
                ? new global::System.IntPtr(null)
                : Marshal.GetFunctionPointerForDelegate(p_alloc_func);
            var __arg1 = ReferenceEquals(p_free_func, null)
                ? new global::System.IntPtr(null)
                : Marshal.GetFunctionPointerForDelegate(p_free_func);
            var __arg2 = p_user_data;
            __Internal.GetAllocatorFunctions(__arg0, __arg1, __arg2);
        }

        public static IntPtr MemAlloc(IntPtr size)
        {
            // Returns the raw native address. Nothing on the managed side tracks it, so each block
            // must eventually go back through MemFree.
            var __ret = __Internal.MemAlloc(size);
            return __ret;
        }

        public static void MemFree(IntPtr ptr)
        {
            // ptr is forwarded as is. The caller owns the block until this call.
            __Internal.MemFree(ptr);
        }

        public static void UpdatePlatformWindows()
        {
            // In Dear ImGui's multi-viewport flow this runs once per frame after rendering, before
            // RenderPlatformWindowsDefault, so that platform windows are created or updated first.
            __Internal.UpdatePlatformWindows();
        }

        public static void RenderPlatformWindowsDefault(IntPtr platform_render_arg, IntPtr renderer_render_arg)
        {
            // Both arguments are forwarded untouched to the backend render callbacks.
            __Internal.RenderPlatformWindowsDefault(platform_render_arg, renderer_render_arg);
        }

        public static void DestroyPlatformWindows()
        {
            // Tears down the platform windows of the current context, typically at shutdown before
            // the backends are released.
            __Internal.DestroyPlatformWindows();
        }

        public static ImGuiViewport FindViewportByID(uint id)
        {
            // Receives the native viewport address for id.
            var __ret = __Internal.FindViewportByID(id);
            // Returns whatever wrapper ImGuiViewport.__GetOrCreateInstance produces for that
            // address.
            return global::welnevia.brarolin.ImGui.ImGuiViewport.__GetOrCreateInstance(__ret, false);
        }

        public static ImGuiViewport FindViewportByPlatformHandle(IntPtr platform_handle)
        {
            // Looks up the native viewport for the given platform handle.
            var __ret = __Internal.FindViewportByPlatformHandle(platform_handle);
            // Wraps the returned address exactly as FindViewportByID does.
            return global::welnevia.brarolin.ImGui.ImGuiViewport.__GetOrCreateInstance(__ret, false);
        }

        public static ImGuiTableSortSpecs ImGuiTableSortSpecsImGuiTableSortSpecs()
        {
            // A new native object is created on every call.
            var __ret = __Internal.ImGuiTableSortSpecsImGuiTableSortSpecs();
            // The wrapper does not free the native object by itself here. Release it through
            // ImGuiTableSortSpecs_destroy, which sends the same address back.
            return global::welnevia.brarolin.ImGui.ImGuiTableSortSpecs.__GetOrCreateInstance(__ret, false);
        }

        public static void ImGuiTableSortSpecs_destroy(ImGuiTableSortSpecs self)
        {
            // A null wrapper is sent to the native destructor as a null pointer.
            __Internal.ImGuiTableSortSpecs_destroy(ReferenceEquals(self, null)
                ? global::System.IntPtr.Zero
                : self.__Instance);
        }

        public static ImGuiTableColumnSortSpecs ImGuiTableColumnSortSpecsImGuiTableColumnSortSpecs()
        {
            // Each call creates a separate native column sort-spec object.
            var __ret = __Internal.ImGuiTableColumnSortSpecsImGuiTableColumnSortSpecs();
            // Release it with ImGuiTableColumnSortSpecs_destroy when it is no longer used.
            return global::welnevia.brarolin.ImGui.ImGuiTableColumnSortSpecs.__GetOrCreateInstance(__ret, false);
        }

        public static void ImGuiTableColumnSortSpecs_destroy(ImGuiTableColumnSortSpecs self)
        {
            // Passes the wrapped address, or a null pointer for a null wrapper, to the native
            // destructor.
            __Internal.ImGuiTableColumnSortSpecs_destroy(ReferenceEquals(self, null)
                ? global::System.IntPtr.Zero
                : self.__Instance);
        }

        public static ImGuiStyle ImGuiStyleImGuiStyle()
        {
            // The new style is independent of the current context's style, so editing it changes
            // nothing on screen until it is applied elsewhere.
            var __ret = __Internal.ImGuiStyleImGuiStyle();
            // Pair with ImGuiStyle_destroy to free the native style.
            return global::welnevia.brarolin.ImGui.ImGuiStyle.__GetOrCreateInstance(__ret, false);
        }

        public static void ImGuiStyle_destroy(ImGuiStyle self)
        {
            // Frees only styles obtained from ImGuiStyleImGuiStyle, because the native destructor
            // releases the given block.
            __Internal.ImGuiStyle_destroy(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
        }

        public static void ImGuiStyleScaleAllSizes(ImGuiStyle self,
            float scale_factor)
        {
            // scale_factor multiplies sizes in place on the native style. Calling it twice with
            // 2.0 scales by 4 overall.
            __Internal.ImGuiStyleScaleAllSizes(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance,
                scale_factor);
        }

        /// <summary>
        /// self is the IO whose event queue receives the key event. It is usually the current
        /// context's IO.
        /// </summary>
        public static void ImGuiIO_AddKeyEvent(ImGuiIO self,
            ImGuiKey key,
            bool down)
        {
            // key keeps its enum value across the boundary, and down is a one-byte bool.
            __Internal.ImGuiIO_AddKeyEvent(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance,
                key, down);
        }

        public static void ImGuiIO_AddKeyAnalogEvent(ImGuiIO self,
            ImGuiKey key,
            bool down,
            float v)
        {
            // v is forwarded unchanged along with the digital flag, for example 0.5 for a
            // half-pressed trigger.
            __Internal.ImGuiIO_AddKeyAnalogEvent(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance,
                key, down, v);
        }

        public static void ImGuiIO_AddMousePosEvent(ImGuiIO self,
            float x,
            float y)
        {
            // Queues the position. The native side applies it when it processes the IO queue.
            __Internal.ImGuiIO_AddMousePosEvent(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance,
                x, y);
        }

        public static void ImGuiIO_AddMouseButtonEvent(ImGuiIO self,
            int button,
            bool down)
        {
            // Queues one press or release for the given button index.
            __Internal.ImGuiIO_AddMouseButtonEvent(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance,
                button, down);
        }

        public static void ImGuiIO_AddMouseWheelEvent(ImGuiIO self,
            float wheel_x,
            float wheel_y)
        {
            // Positive and negative amounts pass through unchanged. For example, (0, 1) is one
            // notch on the vertical wheel.
            __Internal.ImGuiIO_AddMouseWheelEvent(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance,
                wheel_x, wheel_y);
        }

        public static void ImGuiIO_AddMouseSourceEvent(ImGuiIO self,
            ImGuiMouseSource source)
        {
            // Tags subsequent mouse events on self with the given source.
            __Internal.ImGuiIO_AddMouseSourceEvent(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance,
                source);
        }

        public static void ImGuiIO_AddMouseViewportEvent(ImGuiIO self,
            uint id)
        {
            // Records which viewport the mouse is hovering, by its ID.
            __Internal.ImGuiIO_AddMouseViewportEvent(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance,
                id);
        }

        public static void ImGuiIO_AddFocusEvent(ImGuiIO self,
            bool focused)
        {
            // Queues the focus change on the IO at self.
            __Internal.ImGuiIO_AddFocusEvent(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance,
                focused);
        }

        public static void ImGuiIO_AddInputCharacter(ImGuiIO self,
            uint c)
        {
            // Queues one 32-bit code point as typed text.
            __Internal.ImGuiIO_AddInputCharacter(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance,
                c);
        }

        public static void ImGuiIO_AddInputCharacterUTF16(ImGuiIO self,
            ushort c)
        {
            // High and low surrogates are sent in two separate calls, and the native side combines
            // them.
            __Internal.ImGuiIO_AddInputCharacterUTF16(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance,
                c);
        }

        public static void ImGuiIO_AddInputCharactersUTF8(ImGuiIO self,
            string str)
        {
            // The whole string is converted to UTF-8 once, and the native side queues every
            // character it decodes from it.
            __Internal.ImGuiIO_AddInputCharactersUTF8(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance,
                str);
        }

        public static void ImGuiIO_SetKeyEventNativeData(ImGuiIO self,
            ImGuiKey key,
            int native_keycode,
            int native_scancode,
            int native_legacy_index)
        {
            // All three native codes are forwarded unchanged with key.
            __Internal.ImGuiIO_SetKeyEventNativeData(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance,
                key, native_keycode, native_scancode, native_legacy_index);
        }

        public static void ImGuiIO_SetAppAcceptingEvents(ImGuiIO self,
            bool accepting_events)
        {
            // Turns event queuing on or off for the IO at self.
            __Internal.ImGuiIO_SetAppAcceptingEvents(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance,
                accepting_events);
        }

        public static void ImGuiIO_ClearEventsQueue(ImGuiIO self)
        {
            // Drops pending events without applying them to the IO state.
            __Internal.ImGuiIO_ClearEventsQueue(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
        }

        public static void ImGuiIO_ClearInputKeys(ImGuiIO self)
        {
            // Resets key state only, and the mouse state on self stays as it is.
            __Internal.ImGuiIO_ClearInputKeys(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
        }

        public static void ImGuiIO_ClearInputMouse(ImGuiIO self)
        {
            // Resets mouse state only, and the key state on self stays as it is.
            __Internal.ImGuiIO_ClearInputMouse(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
        }

        public static ImGuiIO ImGuiIO_ImGuiIO()
        {
            // Creates a separate native IO, not the one belonging to the current context.
            var __ret = __Internal.ImGuiIO_ImGuiIO();
            // Free it with ImGuiIO_destroy. Only IO objects made here should be destroyed that
            // way.
            return global::welnevia.brarolin.ImGui.ImGuiIO.__GetOrCreateInstance(__ret, false);
        }

        public static void ImGuiIO_destroy(ImGuiIO self)
        {
            // Sends the wrapped address to the native destructor.
            __Internal.ImGuiIO_destroy(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
        }

        public static ImGuiInputTextCallbackData ImGuiInputTextCallbackDataImGuiInputTextCallbackData()
        {
            // Each call creates a fresh native callback-data object.
            var __ret = __Internal.ImGuiInputTextCallbackDataImGuiInputTextCallbackData();
            // Release it through ImGuiInputTextCallbackData_destroy.
            return global::welnevia.brarolin.ImGui.ImGuiInputTextCallbackData.__GetOrCreateInstance(__ret, false);
        }

        public static void ImGuiInputTextCallbackData_destroy(ImGuiInputTextCallbackData self)
        {
            // A null wrapper becomes a null pointer for the native destructor.
            __Internal.ImGuiInputTextCallbackData_destroy(ReferenceEquals(self, null)
                ? global::System.IntPtr.Zero
                : self.__Instance);
        }

        /// <summary>
        /// pos and bytes_count are byte offsets. For example, deleting "é" at the start of the
        /// buffer needs pos 0 and bytes_count 2.
        /// </summary>
        public static void ImGuiInputTextCallbackDataDeleteChars(ImGuiInputTextCallbackData self,
            int pos,
            int bytes_count)
        {
            // Offsets are forwarded unchanged, and no range check is done on the managed side.
            __Internal.ImGuiInputTextCallbackDataDeleteChars(ReferenceEquals(self, null)
                    ? global::System.IntPtr.Zero
                    : self.__Instance,
                pos, bytes_count);
        }

        /// <summary>
        /// pos is a byte offset into the UTF-8 edit buffer, so positions after multi-byte
        /// characters must count their bytes.
        /// </summary>
        public static void ImGuiInputTextCallbackDataInsertChars(ImGuiInputTextCallbackData self,
            int pos,
            string text,
            string text_end)
        {
            // Both strings are converted to UTF-8 for the duration of the call.
            __Internal.ImGuiInputTextCallbackDataInsertChars(
                ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance, pos, text, text_end);
        }

        public static void ImGuiInputTextCallbackDataSelectAll(ImGuiInputTextCallbackData self)
        {
            // Operates on the selection fields of the callback data at self.
            __Internal.ImGuiInputTextCallbackDataSelectAll(ReferenceEquals(self, null)
                ? global::System.IntPtr.Zero
                : self.__Instance);
        }

        public static void ImGuiInputTextCallbackDataClearSelection(ImGuiInputTextCallbackData self)
        {
            // Collapses the selection in the callback data at self.
            __Internal.ImGuiInputTextCallbackDataClearSelection(ReferenceEquals(self, null)
                ? global::System.IntPtr.Zero
                : self.__Instance);
        }

        public static bool ImGuiInputTextCallbackDataHasSelection(ImGuiInputTextCallbackData self)
        {
            // The native side compares the selection start and end to produce the one-byte result.
            var __ret = __Internal.ImGuiInputTextCallbackDataHasSelection(ReferenceEquals(self, null)
                ? global::System.IntPtr.Zero
                : self.__Instance);
            return __ret;
        }

        public static ImGuiWindowClass ImGuiWindowClassImGuiWindowClass()
        {
            // Creates a window class object with native default values.
            var __ret = __Internal.ImGuiWindowClassImGuiWindowClass();
            // Release it with ImGuiWindowClass_destroy.
            return global::welnevia.brarolin.ImGui.ImGuiWindowClass.__GetOrCreateInstance(__ret, false);
        }

        public static void ImGuiWindowClass_destroy(ImGuiWindowClass self)
        {
            // Passes the wrapped address, or null, to the native destructor.
            __Internal.ImGuiWindowClass_destroy(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
        }

        public static ImGuiPayload ImGuiPayloadImGuiPayload()
        {
            // Creates an empty payload object on the native side.
            var __ret = __Internal.ImGuiPayloadImGuiPayload();
            // Release it with ImGuiPayload_destroy.
            return global::welnevia.brarolin.ImGui.ImGuiPayload.__GetOrCreateInstance(__ret, false);
        }

        public static void ImGuiPayload_destroy(ImGuiPayload self)
        {
            // Frees only payloads obtained from ImGuiPayloadImGuiPayload.
            __Internal.ImGuiPayload_destroy(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
        }

        public static void ImGuiPayloadClear(ImGuiPayload self)
        {
            // Resets the fields of the payload at self.
            __Internal.ImGuiPayloadClear(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
        }

        public static bool ImGuiPayloadIsDataType(ImGuiPayload self,
            string type)
        {
            // type is converted to UTF-8 and compared with the payload's stored type string.
            var __ret = __Internal.ImGuiPayloadIsDataType(
                ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance, type);
            return __ret;
        }

        public static bool ImGuiPayloadIsPreview(ImGuiPayload self)
        {
            // Reads the payload's preview flag through the native accessor.
            var __ret = __Internal.ImGuiPayloadIsPreview(ReferenceEquals(self, null)
                ? global::System.IntPtr.Zero
                : self.__Instance);
            return __ret;
        }

        public static bool ImGuiPayloadIsDelivery(ImGuiPayload self)
        {
            // Reads the payload's delivery flag through the native accessor.
            var __ret = __Internal.ImGuiPayloadIsDelivery(ReferenceEquals(self, null)
                ? global::System.IntPtr.Zero
                : self.__Instance);
            return __ret;
        }

        public static ImGuiOnceUponAFrame ImGuiOnceUponAFrameImGuiOnceUponAFrame()
        {
            // Creates a native tracker that reports true at most once in a given frame.
            var __ret = __Internal.ImGuiOnceUponAFrameImGuiOnceUponAFrame();
            // Release it through ImGuiOnceUponAFrame_destroy.
            return global::welnevia.brarolin.ImGui.ImGuiOnceUponAFrame.__GetOrCreateInstance(__ret, false);
        }

        public static void ImGuiOnceUponAFrame_destroy(ImGuiOnceUponAFrame self)
        {
            // Sends the wrapped address, or null, to the native destructor.
            __Internal.ImGuiOnceUponAFrame_destroy(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
        }

        public static ImGuiTextFilter ImGuiTextFilterImGuiTextFilter(string default_filter)
        {
            // default_filter seeds the filter text. For example, "foo,-bar" gives one include term
            // and one exclude term.
            var __ret = __Internal.ImGuiTextFilterImGuiTextFilter(default_filter);
            // Release the native filter with ImGuiTextFilter_destroy.
            return global::welnevia.brarolin.ImGui.ImGuiTextFilter.__GetOrCreateInstance(__ret, false);
        }

        public static void ImGuiTextFilter_destroy(ImGuiTextFilter self)
        {
            // Frees a filter created by ImGuiTextFilterImGuiTextFilter.
            __Internal.ImGuiTextFilter_destroy(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
        }

        public static bool ImGuiTextFilterDraw(ImGuiTextFilter self,
            string label,
            float width)
        {
            // Draws the filter's input box and returns true when the text changed, in which case
            // the filter has already re-parsed its terms.
            var __ret = __Internal.ImGuiTextFilterDraw(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance,
                label, width);
            return __ret;
        }

        /// <summary>
        /// With the filter "foo,-bar", the text "food" passes, "foobar" fails on the excluded term,
        /// and "baz" fails because it matches no include term.
        /// </summary>
        public static bool ImGuiTextFilterPassFilter(ImGuiTextFilter self,
            string text,
            string text_end)
        {
            // text is converted to UTF-8 before matching. A null text_end arrives as a null
            // pointer.
            var __ret = __Internal.ImGuiTextFilterPassFilter(
                ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance, text, text_end);
            return __ret;
        }

        public static void ImGuiTextFilterBuild(ImGuiTextFilter self)
        {
            // Needed after the filter's input text is changed directly, so that the parsed terms
            // match the new text.
            __Internal.ImGuiTextFilterBuild(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
        }

        public static void ImGuiTextFilterClear(ImGuiTextFilter self)
        {
            // Clears the input text and the parsed terms together.
            __Internal.ImGuiTextFilterClear(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
        }

        public static bool ImGuiTextFilterIsActive(ImGuiTextFilter self)
        {
            // True once the filter holds at least one parsed term.
            var __ret = __Internal.ImGuiTextFilterIsActive(ReferenceEquals(self, null)
                ? global::System.IntPtr.Zero
                : self.__Instance);
            return __ret;
        }

        public static ImGuiTextRange ImGuiTextRangeImGuiTextRangeNil()
        {
            // Creates a range whose begin and end are both unset.
            var __ret = __Internal.ImGuiTextRangeImGuiTextRangeNil();
            // Release it through ImGuiTextRange_destroy.
            return global::welnevia.brarolin.ImGui.ImGuiTextRange.__GetOrCreateInstance(__ret, false);
        }

        public static void ImGuiTextRange_destroy(ImGuiTextRange self)
        {
            // Frees ranges made by either range constructor.
            __Internal.ImGuiTextRange_destroy(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
        }

        public static ImGuiTextRange ImGuiTextRangeImGuiTextRangeStr(string _b,
            string _e)
        {
            // Each argument is converted to its own UTF-8 buffer for the duration of the call.
            var __ret = __Internal.ImGuiTextRangeImGuiTextRangeStr(_b, _e);
            // Wraps the new native range for the caller.
            return global::welnevia.brarolin.ImGui.ImGuiTextRange.__GetOrCreateInstance(__ret, false);
        }

        public static bool ImGuiTextRange_empty(ImGuiTextRange self)
        {
            // Returns true when begin and end point to the same place.
            var __ret = __Internal.ImGuiTextRange_empty(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
            return __ret;
        }

        public static void ImGuiTextRange_split(ImGuiTextRange self,
            sbyte separator,
            ImVectorImGuiTextRange @out)
        {
            // __ret here holds the self pointer, not a return value.
            var __ret = ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance;
            // @out must wrap a native vector that can receive the pieces.
            var __arg1 = ReferenceEquals(@out, null) ? global::System.IntPtr.Zero : @out.__Instance;
            // separator travels as a single signed byte. For example, ',' is 44.
            __Internal.ImGuiTextRange_split(__ret, separator, __arg1);
        }

        public static ImGuiTextBuffer ImGuiTextBufferImGuiTextBuffer()
        {
            // Creates an empty text buffer.
            var __ret = __Internal.ImGuiTextBufferImGuiTextBuffer();
            // Release it with ImGuiTextBuffer_destroy.
            return global::welnevia.brarolin.ImGui.ImGuiTextBuffer.__GetOrCreateInstance(__ret, false);
        }

        public static void ImGuiTextBuffer_destroy(ImGuiTextBuffer self)
        {
            // Frees a text buffer created by ImGuiTextBufferImGuiTextBuffer.
            __Internal.ImGuiTextBuffer_destroy(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
        }

        public static string ImGuiTextBuffer_begin(ImGuiTextBuffer self)
        {
            var __ret = __Internal.ImGuiTextBuffer_begin(ReferenceEquals(self, null)
                ? global::System.IntPtr.Zero
                : self.__Instance);
            // Copies from the buffer's start up to the first null byte into a managed string.
            return Marshal.PtrToStringUTF8(__ret);
        }

        public static string ImGuiTextBuffer_end(ImGuiTextBuffer self)
        {
            var __ret = __Internal.ImGuiTextBuffer_end(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
            return Marshal.PtrToStringUTF8(__ret);
        }

        /// <summary>
        /// Returns the byte length of the text, without the terminator. For example, "abc" gives 3
        /// and a fresh buffer gives 0.
        /// </summary>
        public static int ImGuiTextBuffer_size(ImGuiTextBuffer self)
        {
            var __ret = __Internal.ImGuiTextBuffer_size(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
            return __ret;
        }

        public static bool ImGuiTextBuffer_empty(ImGuiTextBuffer self)
        {
            // True for a buffer that has never been written to as well as for one holding only the
            // terminator.
            var __ret = __Internal.ImGuiTextBuffer_empty(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
            return __ret;
        }

        public static void ImGuiTextBuffer_clear(ImGuiTextBuffer self)
        {
            // Drops the stored text.
            __Internal.ImGuiTextBuffer_clear(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
        }

        public static void ImGuiTextBuffer_reserve(ImGuiTextBuffer self,
            int capacity)
        {
            // capacity is in bytes, so reserving 256 lets appends up to that total run without the
            // buffer growing.
            __Internal.ImGuiTextBuffer_reserve(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance,
                capacity);
        }

        public static string ImGuiTextBuffer_c_str(ImGuiTextBuffer self)
        {
            var __ret = __Internal.ImGuiTextBuffer_c_str(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
            // Copies the buffer text up to its null terminator into a managed string.
            return Marshal.PtrToStringUTF8(__ret);
        }

        public static void ImGuiTextBuffer_append(ImGuiTextBuffer self,
            string str,
            string str_end)
        {
            // str is converted to UTF-8 before being appended. Its byte length, not its char
            // count, is what the buffer grows by.
            __Internal.ImGuiTextBuffer_append(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance,
                str, str_end);
        }

        public static ImGuiStoragePair ImGuiStoragePairImGuiStoragePairInt(uint _key,
            int _val)
        {
            // Creates a pair with _val stored in the int member of the native union.
            var __ret = __Internal.ImGuiStoragePairImGuiStoragePairInt(_key, _val);
            // Release it with ImGuiStoragePair_destroy.
            return global::welnevia.brarolin.ImGui.ImGuiStoragePair.__GetOrCreateInstance(__ret, false);
        }

        public static void ImGuiStoragePair_destroy(ImGuiStoragePair self)
        {
            // Frees pairs made by any of the three pair constructors.
            __Internal.ImGuiStoragePair_destroy(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
        }

        public static ImGuiStoragePair ImGuiStoragePairImGuiStoragePairFloat(uint _key,
            float _val)
        {
            // Same as the int version, but _val lands in the float member.
            var __ret = __Internal.ImGuiStoragePairImGuiStoragePairFloat(_key, _val);
            return global::welnevia.brarolin.ImGui.ImGuiStoragePair.__GetOrCreateInstance(__ret, false);
        }

        public static ImGuiStoragePair ImGuiStoragePairImGuiStoragePairPtr(uint _key,
            IntPtr _val)
        {
            // Same as the int version, but _val lands in the pointer member. The pointed-to memory
            // is not owned by the pair.
            var __ret = __Internal.ImGuiStoragePairImGuiStoragePairPtr(_key, _val);
            return global::welnevia.brarolin.ImGui.ImGuiStoragePair.__GetOrCreateInstance(__ret, false);
        }

        public static void ImGuiStorageClear(ImGuiStorage self)
        {
            // Empties the storage at self.
            __Internal.ImGuiStorageClear(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
        }

        public static int ImGuiStorageGetInt(ImGuiStorage self,
            uint key,
            int default_val)
        {
            // For example, a lookup of key 7 with default_val 5 returns 5 until ImGuiStorageSetInt
            // stores something under 7.
            var __ret = __Internal.ImGuiStorageGetInt(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance,
                key, default_val);
            return __ret;
        }

        public static void ImGuiStorageSetInt(ImGuiStorage self,
            uint key,
            int val)
        {
            // Replaces any earlier value for key.
            __Internal.ImGuiStorageSetInt(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance, key,
                val);
        }

        public static bool ImGuiStorageGetBool(ImGuiStorage self,
            uint key,
            bool default_val)
        {
            // Missing keys yield default_val, for example false when asked for a key never set.
            var __ret = __Internal.ImGuiStorageGetBool(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance,
                key, default_val);
            return __ret;
        }

        public static void ImGuiStorageSetBool(ImGuiStorage self,
            uint key,
            bool val)
        {
            // Writes val into the int slot of the pair, so reading the same key as an int
            // afterwards gives 1 or 0.
            __Internal.ImGuiStorageSetBool(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance, key,
                val);
        }

        public static float ImGuiStorageGetFloat(ImGuiStorage self,
            uint key,
            float default_val)
        {
            // Returns default_val for keys that were never set.
            var __ret = __Internal.ImGuiStorageGetFloat(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance,
                key, default_val);
            return __ret;
        }

        public static void ImGuiStorageSetFloat(ImGuiStorage self,
            uint key,
            float val)
        {
            // Writes val into the float member of the pair for key.
            __Internal.ImGuiStorageSetFloat(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance, key,
                val);
        }

        public static IntPtr ImGuiStorageGetVoidPtr(ImGuiStorage self,
            uint key)
        {
            // Returns the stored address, or a null pointer when key is missing.
            var __ret = __Internal.ImGuiStorageGetVoidPtr(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance,
                key);
            return __ret;
        }

        public static void ImGuiStorageSetVoidPtr(ImGuiStorage self,
            uint key,
            IntPtr val)
        {
            // The storage keeps only the address, and the caller manages what it points to.
            __Internal.ImGuiStorageSetVoidPtr(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance,
                key, val);
        }

        /// <summary>
        /// Creates the entry with default_val when key is missing, then returns the address of its
        /// int slot.
        /// </summary>
        public static int* ImGuiStorageGetIntRef(ImGuiStorage self,
            uint key,
            int default_val)
        {
            var __ret = __Internal.ImGuiStorageGetIntRef(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance,
                key, default_val);
            // The native address is reinterpreted as int*. Writes through it change the stored
            // value directly, and the pointer is valid only while the native storage leaves that
            // entry in place.
            return (int*)__ret;
        }

        public static bool* ImGuiStorageGetBoolRef(ImGuiStorage self,
            uint key,
            bool default_val)
        {
            // The returned address is the storage slot for key, created with default_val when
            // absent.
            var __ret = __Internal.ImGuiStorageGetBoolRef(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance,
                key, default_val);
            // Cast to bool*, which reads and writes one byte at the native slot.
            return (bool*)__ret;
        }

        public static float* ImGuiStorageGetFloatRef(ImGuiStorage self,
            uint key,
            float default_val)
        {
            // The returned address is the float slot for key, created with default_val when
            // absent.
            var __ret = __Internal.ImGuiStorageGetFloatRef(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance,
                key, default_val);
            // Writes through the float* go straight into the native storage.
            return (float*)__ret;
        }

        public static IntPtr* ImGuiStorageGetVoidPtrRef(ImGuiStorage self,
            uint key,
            IntPtr default_val)
        {
            // Creates the entry with default_val when key is missing, then returns the address of
            // its pointer slot.
            var __ret = __Internal.ImGuiStorageGetVoidPtrRef(ReferenceEquals(self, null)
                    ? global::System.IntPtr.Zero
                    : self.__Instance,
                key, default_val);
            // The result addresses a pointer-sized slot inside native storage.
            return (IntPtr*)__ret;
        }

        public static void ImGuiStorageBuildSortByKey(ImGuiStorage self)
        {
            // Call after adding many pairs out of key order, because lookups do a binary search
            // over sorted keys.
            __Internal.ImGuiStorageBuildSortByKey(
                ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
        }

        public static void ImGuiStorageSetAllInt(ImGuiStorage self,
            int val)
        {
            // For example, val 0 zeroes the int member of every pair currently stored.
            __Internal.ImGuiStorageSetAllInt(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance, val);
        }

        public static ImGuiListClipper ImGuiListClipperImGuiListClipper()
        {
            // Creates a clipper. Use it in the order Begin, then Step until it returns false, then
            // End.
            var __ret = __Internal.ImGuiListClipperImGuiListClipper();
            // Release it through ImGuiListClipper_destroy once clipping is finished.
            return global::welnevia.brarolin.ImGui.ImGuiListClipper.__GetOrCreateInstance(__ret, false);
        }

        public static void ImGuiListClipper_destroy(ImGuiListClipper self)
        {
            // Frees a clipper created by ImGuiListClipperImGuiListClipper.
            __Internal.ImGuiListClipper_destroy(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
        }

        public static void ImGuiListClipperBegin(ImGuiListClipper self,
            int items_count,
            float items_height)
        {
            // For example, 10000 rows of height 20 in a 400-pixel area give about 20 visible rows
            // per Step range instead of 10000.
            __Internal.ImGuiListClipperBegin(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance,
                items_count, items_height);
        }

        public static void ImGuiListClipperEnd(ImGuiListClipper self)
        {
            // Ends clipping. The native clipper also calls this itself once Step returns false.
            __Internal.ImGuiListClipperEnd(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
        }

        public static bool ImGuiListClipperStep(ImGuiListClipper self)
        {
            // While this returns true, the clipper's display start and end fields name the rows to
            // draw.
            var __ret = __Internal.ImGuiListClipperStep(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
            return __ret;
        }

        public static void ImGuiListClipperIncludeItemByIndex(ImGuiListClipper self,
            int item_index)
        {
            // Must be called before the first Step so the forced row is included in the reported
            // ranges.
            __Internal.ImGuiListClipperIncludeItemByIndex(
                ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance, item_index);
        }

        public static void ImGuiListClipperIncludeItemsByIndex(ImGuiListClipper self,
            int item_begin,
            int item_end)
        {
            // item_end is exclusive. For example, 5 and 8 force rows 5, 6 and 7.
            __Internal.ImGuiListClipperIncludeItemsByIndex(
                ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance, item_begin, item_end);
        }

        public static void ImGuiListClipperSeekCursorForItem(ImGuiListClipper self,
            int item_index)
        {
            // Positions the layout cursor at the row's computed offset, for example row 10 at 10
            // times the row height.
            __Internal.ImGuiListClipperSeekCursorForItem(
                ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance, item_index);
        }

        public static ImColor ImColorImColorNil()
        {
            // Creates a native color with all components zero.
            var __ret = __Internal.ImColorImColorNil();
            // Release it with ImColor_destroy.
            return global::welnevia.brarolin.ImGui.ImColor.__GetOrCreateInstance(__ret, false);
        }

        public static void ImColor_destroy(ImColor self)
        {
            // Frees a color made by any of the ImColor constructors.
            __Internal.ImColor_destroy(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance);
        }

        /// <summary>
        /// Components are floats where 1.0 is full intensity, for example (1, 0, 0, 1) for opaque
        /// red.
        /// </summary>
        public static ImColor ImColorImColorFloat(float r,
            float g,
            float b,
            float a)
        {
            var __ret = __Internal.ImColorImColorFloat(r, g, b, a);
            return global::welnevia.brarolin.ImGui.ImColor.__GetOrCreateInstance(__ret, false);
        }

        /// <summary>
        /// Throws instead of mapping a null col to a null pointer, because the native function
        /// receives the vector by value and needs actual values.
        /// </summary>
        public static ImColor ImColorImColorVec4(ImVec4 col)
        {
            // Rejects a null wrapper before its memory is read.
            if (ReferenceEquals(col, null))
                throw new global::System.ArgumentNullException("col", "Cannot be null because it is passed by value.");
            // Copies the four floats at col.__Instance into a local struct, so later changes to
            // col do not affect the created color.
            var __arg0 = *(ImVec4.__Internal*)col.__Instance;
            // The struct copy travels by value across the boundary.
            var __ret = __Internal.ImColorImColorVec4(__arg0);
            // Release the result with ImColor_destroy.
            return global::welnevia.brarolin.ImGui.ImColor.__GetOrCreateInstance(__ret, false);
        }

        /// <summary>
        /// Components run from 0 to 255 and are scaled by 1/255, so 255 becomes 1.0 and 128 becomes
        /// about 0.502.
        /// </summary>
        public static ImColor ImColorImColorInt(int r,
            int g,
            int b,
            int a)
        {
            var __ret = __Internal.ImColorImColorInt(r, g, b, a);
            return global::welnevia.brarolin.ImGui.ImColor.__GetOrCreateInstance(__ret, false);
        }

        /// <summary>
        /// With the default packing the red component sits in the low byte, so 0xFF0000FF is opaque
        /// red.
        /// </summary>
        public static ImColor ImColorImColorU32(uint rgba)
        {
            var __ret = __Internal.ImColorImColorU32(rgba);
            return global::welnevia.brarolin.ImGui.ImColor.__GetOrCreateInstance(__ret, false);
        }

        public static void ImColorSetHSV(ImColor self,
            float h,
            float s,
            float v,
            float a)
        {
            // Overwrites the color at self. For example, h 0, s 1, v 1 gives red (1, 0, 0).
            __Internal.ImColorSetHSV(ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance, h, s, v,
                a);
        }

        /// <summary>
        /// pOut is a caller-owned color that receives the result. For example, h 1/3, s 1, v 1
        /// yields green.
        /// </summary>
        public static void ImColorHSV(ImColor pOut,
            float h,
            float s,
            float v,
            float a)
        {
            // A null pOut is sent as a null pointer.
            __Internal.ImColorHSV(ReferenceEquals(pOut, null) ? global::System.IntPtr.Zero : pOut.__Instance, h, s, v, a);
        }

        public static ImGuiSelectionBasicStorage ImGuiSelectionBasicStorageImGuiSelectionBasicStorage()
        {
            // Creates an empty selection store.
            var __ret = __Internal.ImGuiSelectionBasicStorageImGuiSelectionBasicStorage();
            // Release it with ImGuiSelectionBasicStorage_destroy.
            return global::welnevia.brarolin.ImGui.ImGuiSelectionBasicStorage.__GetOrCreateInstance(__ret, false);
        }

        public static void ImGuiSelectionBasicStorage_destroy(ImGuiSelectionBasicStorage self)
        {
            // Frees a store created by ImGuiSelectionBasicStorageImGuiSelectionBasicStorage.
            __Internal.ImGuiSelectionBasicStorage_destroy(ReferenceEquals(self, null)
                ? global::System.IntPtr.Zero
                : self.__Instance);
        }

        /// <summary>
        /// Applies every selection request queued in ms_io to the store at self.
        /// </summary>
        public static void ImGuiSelectionBasicStorageApplyRequests(ImGuiSelectionBasicStorage self,
            ImGuiMultiSelectIO ms_io)
        {
            // __ret holds the self pointer, not a return value.
            var __ret = ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance;
            // A null ms_io is sent as a null pointer.
            var __arg1 = ReferenceEquals(ms_io, null) ? global::System.IntPtr.Zero : ms_io.__Instance;
            __Internal.ImGuiSelectionBasicStorageApplyRequests(__ret, __arg1);
        }

        public static bool ImGuiSelectionBasicStorageContains(ImGuiSelectionBasicStorage self,
            uint id)
        {
            // The native side looks id up in the store at self and returns a one-byte bool.
            var __ret = __Internal.ImGuiSelectionBasicStorageContains(ReferenceEquals(self, null)
                ? global::System.IntPtr.Zero
                : self.__Instance, id);
            return __ret;
        }

        public static void ImGuiSelectionBasicStorageClear(ImGuiSelectionBasicStorage self)
        {
            // Drops every selected ID from the store.
            __Internal.ImGuiSelectionBasicStorageClear(ReferenceEquals(self, null)
                ? global::System.IntPtr.Zero
                : self.__Instance);
        }

        /// <summary>
        /// Swaps the contents of the two stores, so each ends up with the other's former selection.
        /// </summary>
        public static void ImGuiSelectionBasicStorageSwap(ImGuiSelectionBasicStorage self,
            ImGuiSelectionBasicStorage r)
        {
            // __ret holds the self pointer.
            var __ret = ReferenceEquals(self, null) ? global::System.IntPtr.Zero : self.__Instance;
            // Converts the second store to its native address, or null.
            var __arg1 = ReferenceEquals(r, null) ? global::System.IntPtr.Zero : r.__Instance;
            __Internal.ImGuiSelectionBasicStorageSwap(__ret, __arg1);
        }

        public static void ImGuiSelectionBasicStorageSetItemSelected(ImGuiSelectionBasicStorage self,
            uint id,
            bool selected)
        {
            // Adds id to the store when selected is true, and removes it when selected is false.
            __Internal.ImGuiSelectionBasicStorageSetItemSelected(ReferenceEquals(self, null)
                ? global::System.IntPtr.Zero
                : self.__Instance, id, selected);
        }

        public static uint ImGuiSelectionBasicStorageGetStorageIdFromIndex(ImGuiSelectionBasicStorage self,
            int idx)
        {
            // Translates the row index idx into the ID the store records for that row.
            var __ret = __Internal.ImGuiSelectionBasicStorageGetStorageIdFromIndex(ReferenceEquals(self, null)
                ? global::System.IntPtr.Zero
                : self.__Instance, idx);
            return __ret;
        }
    }
}
