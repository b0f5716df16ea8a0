/*
 * Exposes a group of cimgui native functions to C#. They cover debug-node drawing, font atlas
 * build helpers, logging, float limits, ImWchar vector lifetime, platform IO callbacks, and the
 * Win32 and Vulkan backend entry points. Each native function is declared once in the nested
 * __Internal struct as a Cdecl P/Invoke into the "cimgui" library. A public static wrapper of the
 * same name in ImGui converts managed arguments and then calls that import. Wrapper objects are
 * reduced to their __Instance pointers, with null mostly becoming IntPtr.Zero; delegates become
 * function pointers and strings travel as UTF-8. Returned native pointers are wrapped again
 * through the target type's __GetOrCreateInstance, and no state is kept on the managed side
 * between calls.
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
            /// SuppressUnmanagedCodeSecurity skips the per-call security stack walk on runtimes
            /// that honour it, and Cdecl matches the C calling convention of the exported
            /// functions. EntryPoint names the exported symbol, which differs from the C# name by
            /// its ig prefix. Renaming the C# method therefore leaves the binding intact, while a
            /// wrong EntryPoint fails with EntryPointNotFoundException on the first call.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDebugNodeWindowSettings")]
            public static extern void DebugNodeWindowSettings(global::System.IntPtr settings);

            /// <summary>
            /// LPUTF8Str makes the marshaler copy label into a temporary null-terminated UTF-8
            /// buffer that lives only for the call, so native code must not keep that pointer. A
            /// null string arrives as a null pointer.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDebugNodeWindowsList")]
            public static extern void DebugNodeWindowsList(global::System.IntPtr windows, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string label);

            /// <summary>
            /// windows is the address of an array of window pointers and windows_size is its
            /// element count. The public wrapper builds a one-element array from a local variable.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDebugNodeWindowsListByBeginStackParent")]
            public static extern void DebugNodeWindowsListByBeginStackParent(global::System.IntPtr windows, int windows_size, global::System.IntPtr parent_in_begin_stack);

            /// <summary>
            /// Takes the native viewport address; the public wrapper accepts only the
            /// ImGuiViewportP type for it.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDebugNodeViewport")]
            public static extern void DebugNodeViewport(global::System.IntPtr viewport);

            /// <summary>
            /// idx is forwarded as a plain int alongside the monitor pointer and the UTF-8 label.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDebugNodePlatformMonitor")]
            public static extern void DebugNodePlatformMonitor(global::System.IntPtr monitor, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string label, int idx);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDebugRenderKeyboardPreview")]
            public static extern void DebugRenderKeyboardPreview(global::System.IntPtr draw_list);

            /// <summary>
            /// bb is the blittable ImRect.__Internal layout passed by value, so the whole rectangle
            /// struct is copied into the call rather than referenced by pointer. Its field layout
            /// must match the native rectangle exactly.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igDebugRenderViewportThumbnail")]
            public static extern void DebugRenderViewportThumbnail(global::System.IntPtr draw_list, global::System.IntPtr viewport, global::welnevia.brarolin.ImGui.ImRect.__Internal bb);

            /// <summary>
            /// Returns a raw native address, which the wrapper turns into an ImFontBuilderIO
            /// object.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igImFontAtlasGetBuilderForStbTruetype")]
            public static extern global::System.IntPtr ImFontAtlasGetBuilderForStbTruetype();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igImFontAtlasUpdateConfigDataPointers")]
            public static extern void ImFontAtlasUpdateConfigDataPointers(global::System.IntPtr arg0);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igImFontAtlasBuildInit")]
            public static extern void ImFontAtlasBuildInit(global::System.IntPtr atlas);

            /// <summary>
            /// ascent and descent are plain floats copied by value; the three pointers are wrapper
            /// addresses or zero.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igImFontAtlasBuildSetupFont")]
            public static extern void ImFontAtlasBuildSetupFont(global::System.IntPtr atlas, global::System.IntPtr font, global::System.IntPtr src, float ascent, float descent);

            /// <summary>
            /// stbrp_context_opaque is an untyped pointer handed straight through; the managed side
            /// neither creates nor inspects it.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igImFontAtlasBuildPackCustomRects")]
            public static extern void ImFontAtlasBuildPackCustomRects(global::System.IntPtr atlas, global::System.IntPtr stbrp_context_opaque);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igImFontAtlasBuildFinish")]
            public static extern void ImFontAtlasBuildFinish(global::System.IntPtr atlas);

            /// <summary>
            /// in_marker_char is an sbyte so it occupies one byte like a C char, and a C# char must
            /// be cast, e.g. (sbyte)'X' gives 88. The marker pixel value is a byte here but a uint
            /// in the 32-bpp import below.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igImFontAtlasBuildRender8bppRectFromString")]
            public static extern void ImFontAtlasBuildRender8bppRectFromString(global::System.IntPtr atlas, int x, int y, int w, int h, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string in_str, sbyte in_marker_char, byte in_marker_pixel_value);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igImFontAtlasBuildRender32bppRectFromString")]
            public static extern void ImFontAtlasBuildRender32bppRectFromString(global::System.IntPtr atlas, int x, int y, int w, int h, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string in_str, sbyte in_marker_char, uint in_marker_pixel_value);

            /// <summary>
            /// out_table is a blittable byte array, so the marshaler pins it and passes the address
            /// of its first element. Any writes the native side makes land directly in the managed
            /// array, which is why the wrapper insists on its exact length.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igImFontAtlasBuildMultiplyCalcLookupTable")]
            public static extern void ImFontAtlasBuildMultiplyCalcLookupTable(byte[] out_table, float in_multiply_factor);

            /// <summary>
            /// table is pinned the same way, while pixels is a raw pointer the caller owns. x, y,
            /// w, h and stride are forwarded untouched.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igImFontAtlasBuildMultiplyRectAlpha8")]
            public static extern void ImFontAtlasBuildMultiplyRectAlpha8(byte[] table, byte* pixels, int x, int y, int w, int h, int stride);

            /// <summary>
            /// Only the format string itself is passed; no further arguments follow it.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igLogText")]
            public static extern void LogText([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string fmt);

            /// <summary>
            /// Returns a float straight from native code; the wrapper adds nothing to it.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igGET_FLT_MAX")]
            public static extern float GET_FLT_MAX();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igGET_FLT_MIN")]
            public static extern float GET_FLT_MIN();

            /// <summary>
            /// Returns the address of a new native vector, the counterpart of
            /// ImVectorImWchar_destroy. Init and UnInit below take an existing vector's address
            /// instead.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImVector_ImWchar_create")]
            public static extern global::System.IntPtr ImVectorImWchar_create();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImVector_ImWchar_destroy")]
            public static extern void ImVectorImWchar_destroy(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImVector_ImWchar_Init")]
            public static extern void ImVectorImWcharInit(global::System.IntPtr p);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImVector_ImWchar_UnInit")]
            public static extern void ImVectorImWcharUnInit(global::System.IntPtr p);

            /// <summary>
            /// user_callback is a raw function pointer, which the wrapper produces from a managed
            /// delegate.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiPlatformIO_Set_Platform_GetWindowPos")]
            public static extern void ImGuiPlatformIO_SetPlatformGetWindowPos(global::System.IntPtr platform_io, global::System.IntPtr user_callback);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiPlatformIO_Set_Platform_GetWindowSize")]
            public static extern void ImGuiPlatformIO_SetPlatformGetWindowSize(global::System.IntPtr platform_io, global::System.IntPtr user_callback);

            /// <summary>
            /// MarshalAs I1 reads the result as a single byte, matching a C++ bool. Without it, the
            /// default four-byte BOOL marshaling would also read three bytes the native function
            /// does not set, and could turn false into true.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGui_ImplWin32_Init")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImGuiImplWin32Init(global::System.IntPtr arg0);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGui_ImplWin32_InitForOpenGL")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImGuiImplWin32InitForOpenGL(global::System.IntPtr arg0);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGui_ImplWin32_Shutdown")]
            public static extern void ImGuiImplWin32Shutdown();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGui_ImplWin32_NewFrame")]
            public static extern void ImGuiImplWin32NewFrame();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGui_ImplWin32_EnableDpiAwareness")]
            public static extern void ImGuiImplWin32EnableDpiAwareness();

            /// <summary>
            /// arg0 is the window handle, passed straight through; the scale comes back as a float.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGui_ImplWin32_GetDpiScaleForHwnd")]
            public static extern float ImGuiImplWin32GetDpiScaleForHwnd(global::System.IntPtr arg0);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGui_ImplWin32_GetDpiScaleForMonitor")]
            public static extern float ImGuiImplWin32GetDpiScaleForMonitor(global::System.IntPtr arg0);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGui_ImplWin32_EnableAlphaCompositing")]
            public static extern void ImGuiImplWin32EnableAlphaCompositing(global::System.IntPtr arg0);

            /// <summary>
            /// info is the address of the native init-info struct. The same one-byte bool return
            /// marshaling applies here and on the other bool-returning imports.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGui_ImplVulkan_Init")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImGuiImplVulkanInit(global::System.IntPtr info);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGui_ImplVulkan_Shutdown")]
            public static extern void ImGuiImplVulkanShutdown();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGui_ImplVulkan_NewFrame")]
            public static extern void ImGuiImplVulkanNewFrame();

            /// <summary>
            /// All three arguments are native addresses or handles, supplied by the wrapper from
            /// its objects' __Instance pointers.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGui_ImplVulkan_RenderDrawData")]
            public static extern void ImGuiImplVulkanRenderDrawData(global::System.IntPtr draw_data, global::System.IntPtr command_buffer, global::System.IntPtr pipeline);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGui_ImplVulkan_CreateFontsTexture")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImGuiImplVulkanCreateFontsTexture();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGui_ImplVulkan_DestroyFontsTexture")]
            public static extern void ImGuiImplVulkanDestroyFontsTexture();

            /// <summary>
            /// min_image_count is a 32-bit unsigned value passed by value.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGui_ImplVulkan_SetMinImageCount")]
            public static extern void ImGuiImplVulkanSetMinImageCount(uint min_image_count);

            /// <summary>
            /// image_layout is a managed enum passed by value as its underlying integer. The result
            /// is the native descriptor-set handle as an IntPtr.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGui_ImplVulkan_AddTexture")]
            public static extern global::System.IntPtr ImGuiImplVulkanAddTexture(global::System.IntPtr sampler, global::System.IntPtr image_view, global::welnevia.brarolin.ImGui.VkImageLayout image_layout);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGui_ImplVulkan_RemoveTexture")]
            public static extern void ImGuiImplVulkanRemoveTexture(global::System.IntPtr descriptor_set);

            /// <summary>
            /// loader_func is a function pointer made from a delegate, and user_data is passed
            /// through untouched.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGui_ImplVulkan_LoadFunctions")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImGuiImplVulkanLoadFunctions(global::System.IntPtr loader_func, global::System.IntPtr user_data);

            /// <summary>
            /// The nine arguments go in native order: queue_family, w, h and min_image_count go by
            /// value, and the rest are handles or addresses.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGui_ImplVulkanH_CreateOrResizeWindow")]
            public static extern void ImGuiImplVulkanH_CreateOrResizeWindow(global::System.IntPtr instance, global::System.IntPtr physical_device, global::System.IntPtr device, global::System.IntPtr wnd, uint queue_family, global::System.IntPtr allocator, int w, int h, uint min_image_count);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGui_ImplVulkanH_DestroyWindow")]
            public static extern void ImGuiImplVulkanH_DestroyWindow(global::System.IntPtr instance, global::System.IntPtr device, global::System.IntPtr wnd, global::System.IntPtr allocator);

            /// <summary>
            /// Takes the present-mode enum by value and returns an int image count.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGui_ImplVulkanH_GetMinImageCountFromPresentMode")]
            public static extern int ImGuiImplVulkanH_GetMinImageCountFromPresentMode(global::welnevia.brarolin.ImGui.VkPresentModeKHR present_mode);
        }

        /// <summary>
        /// <para>(WIP) Settings</para>
        /// </summary>
        public static void DebugNodeWindowSettings(ImGuiWindowSettings settings)
        {
            // A null settings object becomes IntPtr.Zero, so native code receives a null pointer
            // rather than this method throwing.
            var __arg0 = settings is null ? IntPtr.Zero : settings.__Instance;
            __Internal.DebugNodeWindowSettings(__arg0);
        }

        public static void DebugNodeWindowsList(ImVectorImGuiWindowPtr windows, string label)
        {
            // windows is reduced to its native vector address, and label is converted to UTF-8 for
            // the duration of the call only.
            var __arg0 = windows is null ? IntPtr.Zero : windows.__Instance;
            __Internal.DebugNodeWindowsList(__arg0, label);
        }

        public static void DebugNodeWindowsListByBeginStackParent(ImGuiWindow windows, int windows_size, ImGuiWindow parent_in_begin_stack)
        {
            // The window's native address is stored in a local so that the local's own address can
            // serve as a pointer-to-pointer array.
            var __arg0 = windows is null ? IntPtr.Zero : windows.__Instance;
            var __arg2 = parent_in_begin_stack is null ? IntPtr.Zero : parent_in_begin_stack.__Instance;
            // &__arg0 is the address of a stack local, so no fixed block is needed, and the
            // pointer is valid only during this call. The array it points at holds one entry, the
            // window address or zero when windows is null; windows_size is forwarded unchanged.
            __Internal.DebugNodeWindowsListByBeginStackParent((IntPtr) (&__arg0), windows_size, __arg2);
        }

        public static void DebugNodeViewport(ImGuiViewportP viewport)
        {
            // Only the ImGuiViewportP type is accepted here; null again maps to a zero pointer.
            var __arg0 = viewport is null ? IntPtr.Zero : viewport.__Instance;
            __Internal.DebugNodeViewport(__arg0);
        }

        /// <summary>
        /// <para>used in [BETA] multi-viewport</para>
        /// </summary>
        public static void DebugNodePlatformMonitor(ImGuiPlatformMonitor monitor, string label, int idx)
        {
            // label and idx pass through unchanged; only monitor is unwrapped.
            var __arg0 = monitor is null ? IntPtr.Zero : monitor.__Instance;
            __Internal.DebugNodePlatformMonitor(__arg0, label, idx);
        }

        public static void DebugRenderKeyboardPreview(ImDrawList draw_list)
        {
            // Only the draw list's native address is forwarded.
            var __arg0 = draw_list is null ? IntPtr.Zero : draw_list.__Instance;
            __Internal.DebugRenderKeyboardPreview(__arg0);
        }

        /// <summary>
        /// <para>render a window thumbnail. Poor man's Windows-Alt-Tab. This is used by BeginTooltipEx() and also _NavFlattened windows.</para>
        /// </summary>
        public static void DebugRenderViewportThumbnail(ImDrawList draw_list, ImGuiViewportP viewport, ImRect bb)
        {
            // Both reference arguments map null to a zero pointer, but bb cannot, as the next
            // check shows.
            var __arg0 = draw_list is null ? IntPtr.Zero : draw_list.__Instance;
            var __arg1 = viewport is null ? IntPtr.Zero : viewport.__Instance;
            // bb is sent by value, so a native struct must exist to copy from. A null rectangle
            // throws ArgumentNullException before any native call, instead of reading from address
            // zero.
            if (bb is null)
                throw new global::System.ArgumentNullException("bb", "Cannot be null because it is passed by value.");
            var __arg2 = bb.__Instance;
            // __Instance is reinterpreted as a pointer to the blittable ImRect.__Internal and
            // dereferenced. This copies the rectangle's current native bytes into the argument, so
            // later changes to bb do not affect this call.
            __Internal.DebugRenderViewportThumbnail(__arg0, __arg1, *(global::welnevia.brarolin.ImGui.ImRect.__Internal*) __arg2);
        }

        public static ImFontBuilderIO ImFontAtlasGetBuilderForStbTruetype()
        {
            var __ret = __Internal.ImFontAtlasGetBuilderForStbTruetype();
            // __GetOrCreateInstance turns the raw address into an ImFontBuilderIO object. false is
            // passed as its second argument, the same as for every pointer returned in this file.
            return ImFontBuilderIO.__GetOrCreateInstance(__ret, false);
        }

        /// <summary>
        /// <para>Update pointers to our inlined storage in cfg.DstFont (we have 1 font = N sources, vs 1 source = 1 font in stb_truetype)</para>
        /// </summary>
        public static void ImFontAtlasUpdateConfigDataPointers(ImFontAtlas atlas)
        {
            // atlas maps to its native address or zero; nothing else happens on the managed side.
            var __arg0 = atlas is null ? IntPtr.Zero : atlas.__Instance;
            __Internal.ImFontAtlasUpdateConfigDataPointers(__arg0);
        }

        /// <summary>
        /// <para>(Legacy: handled by ImFontAtlas::Build()) (Automatically handled by ImFontAtlas::Clear() for the common Clear+Build case) Also called by Builder's SetupFontSpecialGlyphs(), but should be called manually for standalone Builder usage.</para>
        /// </summary>
        public static void ImFontAtlasBuildInit(ImFontAtlas atlas)
        {
            // Same unwrapping as the other atlas helpers; a null atlas reaches native code as
            // zero.
            var __arg0 = atlas is null ? IntPtr.Zero : atlas.__Instance;
            __Internal.ImFontAtlasBuildInit(__arg0);
        }

        /// <summary>
        /// <para>(Legacy: automatically handled by ImFontAtlas::Build(), unless using prebuilt mode)</para>
        /// </summary>
        public static void ImFontAtlasBuildSetupFont(ImFontAtlas atlas, ImFont font, ImFontConfig font_config, float ascent, float descent)
        {
            // Each of the three objects is unwrapped separately, so any one can be null and arrive
            // as zero while the others keep their addresses.
            var __arg0 = atlas is null ? IntPtr.Zero : atlas.__Instance;
            var __arg1 = font is null ? IntPtr.Zero : font.__Instance;
            var __arg2 = font_config is null ? IntPtr.Zero : font_config.__Instance;
            __Internal.ImFontAtlasBuildSetupFont(__arg0, __arg1, __arg2, ascent, descent);
        }

        /// <summary>
        /// <para>(Legacy: automatically handled by ImFontAtlas::Build()) Pack custom rectangles with Stb based packer.</para>
        /// </summary>
        public static void ImFontAtlasBuildPackCustomRects(ImFontAtlas atlas, IntPtr stbrp_context_opaque)
        {
            // The packing context pointer is neither wrapped nor checked; it goes to native code
            // exactly as the caller passed it.
            var __arg0 = atlas is null ? IntPtr.Zero : atlas.__Instance;
            __Internal.ImFontAtlasBuildPackCustomRects(__arg0, stbrp_context_opaque);
        }

        /// <summary>
        /// <para>(Legacy: handled by ImFontAtlas::Build())</para>
        /// </summary>
        public static void ImFontAtlasBuildFinish(ImFontAtlas atlas)
        {
            // Forwards the atlas address; no result or error is reported back.
            var __arg0 = atlas is null ? IntPtr.Zero : atlas.__Instance;
            __Internal.ImFontAtlasBuildFinish(__arg0);
        }

        /// <summary>
        /// <para>(Legacy: automatically handled by ImFontAtlas::Build()) Render a 8-bpp rectangle into an output buffer. This is used to render custom rectangles.</para>
        /// </summary>
        public static void ImFontAtlasBuildRender8bppRectFromString(ImFontAtlas atlas, int x, int y, int w, int h, string in_str, sbyte in_marker_char, byte in_marker_pixel_value)
        {
            // x, y, w and h are forwarded unchanged. in_str travels as a temporary UTF-8 copy, in
            // which any non-ASCII character takes more than one byte.
            var __arg0 = atlas is null ? IntPtr.Zero : atlas.__Instance;
            __Internal.ImFontAtlasBuildRender8bppRectFromString(__arg0, x, y, w, h, in_str, in_marker_char, in_marker_pixel_value);
        }

        /// <summary>
        /// <para>(Legacy: automatically handled by ImFontAtlas::Build()) Render a 32-bpp rectangle into an output buffer.</para>
        /// </summary>
        public static void ImFontAtlasBuildRender32bppRectFromString(ImFontAtlas atlas, int x, int y, int w, int h, string in_str, sbyte in_marker_char, uint in_marker_pixel_value)
        {
            var __arg0 = atlas is null ? IntPtr.Zero : atlas.__Instance;
            // Same path as the 8-bpp version, except the marker pixel value widens to a uint, e.g.
            // 0xFFFFFFFF sets all 32 bits.
            __Internal.ImFontAtlasBuildRender32bppRectFromString(__arg0, x, y, w, h, in_str, in_marker_char, in_marker_pixel_value);
        }

        /// <summary>
        /// <para>(Legacy: automatically handled by ImFontAtlas::Build()) Helper to calculate coverage for anti-aliased shapes</para>
        /// </summary>
        public static void ImFontAtlasBuildMultiplyCalcLookupTable(byte[] out_table, float in_multiply_factor)
        {
            // The table must hold exactly 256 entries, the number of distinct byte values. Null or
            // any other length, e.g. 255 or 512, throws ArgumentOutOfRangeException (not
            // ArgumentNullException) before the native call is made.
            if ((out_table is null) || (out_table.Length != 256))
                throw new global::System.ArgumentOutOfRangeException("out_table", "The dimensions of the provided array don't match the required size.");
            // The checked array is pinned and passed by its first element's address, so the
            // results appear in out_table itself.
            __Internal.ImFontAtlasBuildMultiplyCalcLookupTable(out_table, in_multiply_factor);
        }

        /// <summary>
        /// <para>(Legacy: automatically handled by ImFontAtlas::Build()) Helper to apply a multiplier to an alpha8 texture.</para>
        /// </summary>
        public static void ImFontAtlasBuildMultiplyRectAlpha8(byte[] table, byte* pixels, int x, int y, int w, int h, int stride)
        {
            // This is the same 256-entry check as the lookup-table builder, so a table filled by
            // ImFontAtlasBuildMultiplyCalcLookupTable fits here directly.
            if ((table is null) || (table.Length != 256))
                throw new global::System.ArgumentOutOfRangeException("table", "The dimensions of the provided array don't match the required size.");
            // pixels is already a byte*, so the cast changes nothing. x, y, w, h and stride are
            // not checked against the buffer on this side.
            __Internal.ImFontAtlasBuildMultiplyRectAlpha8(table, (byte*) pixels, x, y, w, h, stride);
        }

        /// <summary>
        /// <para>Helper. We use this to avoid using variable arguments functions in public headers, which are a constant source of</para>
        /// <para>isssues for users. In C++ this is similar to a function with a single "const char*" argument, using "..." to allow</para>
        /// <para>the compiler formatting the string. Because we do that we are not restricted to using a standard printf() function.</para>
        /// </summary>
        public static void LogText(string fmt)
        {
            // fmt is passed alone as a temporary UTF-8 string; no further arguments are supplied.
            __Internal.LogText(fmt);
        }

        public static float GET_FLT_MAX()
        {
            // No value is cached here, so every call crosses into native code and returns that
            // float unchanged.
            var __ret = __Internal.GET_FLT_MAX();
            return __ret;
        }

        public static float GET_FLT_MIN()
        {
            // This follows the same pattern as GET_FLT_MAX, with one native call per use.
            var __ret = __Internal.GET_FLT_MIN();
            return __ret;
        }

        /// <summary>
        /// <para>Constructors, destructor</para>
        /// </summary>
        public static ImVectorImWchar ImVectorImWchar_create()
        {
            var __ret = __Internal.ImVectorImWchar_create();
            // The new native vector's address is wrapped with false as the second argument;
            // ImVectorImWchar_destroy takes this same object.
            return ImVectorImWchar.__GetOrCreateInstance(__ret, false);
        }

        /// <summary>
        /// <para>Constructors, destructor</para>
        /// </summary>
        public static void ImVectorImWchar_destroy(ImVectorImWchar self)
        {
            // A null self is forwarded as zero rather than rejected.
            var __arg0 = self is null ? IntPtr.Zero : self.__Instance;
            __Internal.ImVectorImWchar_destroy(__arg0);
        }

        public static void ImVectorImWcharInit(ImVectorImWchar p)
        {
            // Init and UnInit both take the vector's native address, which is zero for null.
            var __arg0 = p is null ? IntPtr.Zero : p.__Instance;
            __Internal.ImVectorImWcharInit(__arg0);
        }

        public static void ImVectorImWcharUnInit(ImVectorImWchar p)
        {
            // Mirrors Init: the same unwrapping, and no state changes on the managed side.
            var __arg0 = p is null ? IntPtr.Zero : p.__Instance;
            __Internal.ImVectorImWcharUnInit(__arg0);
        }

        public static void ImGuiPlatformIO_SetPlatformGetWindowPos(ImGuiPlatformIO platform_io, welnevia.brarolin.ImGui.Delegates.Action___IntPtr___IntPtr user_callback)
        {
            // platform_io reduces to its native address or zero.
            var __arg0 = platform_io is null ? IntPtr.Zero : platform_io.__Instance;
            // A null delegate becomes a zero function pointer; otherwise
            // Marshal.GetFunctionPointerForDelegate makes a callable stub. This method keeps no
            // reference to the delegate, so the caller must hold one for as long as native code
            // may call it. Otherwise the garbage collector may reclaim the delegate behind the
            // stub.
            var __arg1 = user_callback == null ? System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(user_callback);
            __Internal.ImGuiPlatformIO_SetPlatformGetWindowPos(__arg0, __arg1);
        }

        public static void ImGuiPlatformIO_SetPlatformGetWindowSize(ImGuiPlatformIO platform_io, welnevia.brarolin.ImGui.Delegates.Action___IntPtr___IntPtr user_callback)
        {
            var __arg0 = platform_io is null ? IntPtr.Zero : platform_io.__Instance;
            // Same delegate-to-pointer conversion and lifetime rule as the window-position setter.
            var __arg1 = user_callback == null ? System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(user_callback);
            __Internal.ImGuiPlatformIO_SetPlatformGetWindowSize(__arg0, __arg1);
        }

        public static bool ImGuiImplWin32Init(IntPtr hwnd)
        {
            // hwnd is already an IntPtr and goes through untouched; the one-byte bool result is
            // returned as is.
            var __ret = __Internal.ImGuiImplWin32Init(hwnd);
            return __ret;
        }

        public static bool ImGuiImplWin32InitForOpenGL(IntPtr hwnd)
        {
            // Identical in shape to ImGuiImplWin32Init; only the entry point differs.
            var __ret = __Internal.ImGuiImplWin32InitForOpenGL(hwnd);
            return __ret;
        }

        public static void ImGuiImplWin32Shutdown()
        {
            // Takes no arguments and returns nothing; the managed side holds no backend state to
            // clear.
            __Internal.ImGuiImplWin32Shutdown();
        }

        public static void ImGuiImplWin32NewFrame()
        {
            // Forwards directly; no per-frame data is kept here.
            __Internal.ImGuiImplWin32NewFrame();
        }

        public static void ImGuiImplWin32EnableDpiAwareness()
        {
            __Internal.ImGuiImplWin32EnableDpiAwareness();
        }

        /// <summary>
        /// <para>HWND hwnd</para>
        /// </summary>
        public static float ImGuiImplWin32GetDpiScaleForHwnd(IntPtr hwnd)
        {
            // Returns the native float with no caching or rounding.
            var __ret = __Internal.ImGuiImplWin32GetDpiScaleForHwnd(hwnd);
            return __ret;
        }

        /// <summary>
        /// <para>HMONITOR monitor</para>
        /// </summary>
        public static float ImGuiImplWin32GetDpiScaleForMonitor(IntPtr monitor)
        {
            // The monitor handle goes through as a raw IntPtr, and the float scale comes back
            // unchanged.
            var __ret = __Internal.ImGuiImplWin32GetDpiScaleForMonitor(monitor);
            return __ret;
        }

        public static void ImGuiImplWin32EnableAlphaCompositing(IntPtr hwnd)
        {
            // hwnd is passed without any check.
            __Internal.ImGuiImplWin32EnableAlphaCompositing(hwnd);
        }

        public static bool ImGuiImplVulkanInit(ImGuiImplVulkanInitInfo info)
        {
            // info is unwrapped to the native struct address; for null the native call receives
            // zero.
            var __arg0 = info is null ? IntPtr.Zero : info.__Instance;
            // The bool comes from the one-byte return declared on the import.
            var __ret = __Internal.ImGuiImplVulkanInit(__arg0);
            return __ret;
        }

        public static void ImGuiImplVulkanShutdown()
        {
            // No arguments and no result cross the boundary.
            __Internal.ImGuiImplVulkanShutdown();
        }

        public static void ImGuiImplVulkanNewFrame()
        {
            __Internal.ImGuiImplVulkanNewFrame();
        }

        public static void ImGuiImplVulkanRenderDrawData(ImDrawData draw_data, VkCommandBufferT command_buffer, VkPipelineT pipeline)
        {
            // Each of draw_data, command_buffer and pipeline becomes its native address, or zero,
            // independently.
            var __arg0 = draw_data is null ? IntPtr.Zero : draw_data.__Instance;
            var __arg1 = command_buffer is null ? IntPtr.Zero : command_buffer.__Instance;
            var __arg2 = pipeline is null ? IntPtr.Zero : pipeline.__Instance;
            __Internal.ImGuiImplVulkanRenderDrawData(__arg0, __arg1, __arg2);
        }

        public static bool ImGuiImplVulkanCreateFontsTexture()
        {
            // Returns the native bool directly.
            var __ret = __Internal.ImGuiImplVulkanCreateFontsTexture();
            return __ret;
        }

        public static void ImGuiImplVulkanDestroyFontsTexture()
        {
            __Internal.ImGuiImplVulkanDestroyFontsTexture();
        }

        public static void ImGuiImplVulkanSetMinImageCount(uint min_image_count)
        {
            // min_image_count is forwarded as a 32-bit unsigned value.
            __Internal.ImGuiImplVulkanSetMinImageCount(min_image_count);
        }

        /// <summary>
        /// <para>Register a texture (VkDescriptorSet == ImTextureID)</para>
        /// </summary>
        public static VkDescriptorSetT ImGuiImplVulkanAddTexture(VkSamplerT sampler, VkImageViewT image_view, VkImageLayout image_layout)
        {
            // sampler and image_view are unwrapped to their native handles; image_layout, an enum,
            // needs no conversion.
            var __arg0 = sampler is null ? IntPtr.Zero : sampler.__Instance;
            var __arg1 = image_view is null ? IntPtr.Zero : image_view.__Instance;
            var __ret = __Internal.ImGuiImplVulkanAddTexture(__arg0, __arg1, image_layout);
            // The returned handle is wrapped as VkDescriptorSetT; the same object can later be
            // given to ImGuiImplVulkanRemoveTexture.
            return VkDescriptorSetT.__GetOrCreateInstance(__ret, false);
        }

        /// <summary>
        /// <para>VkDescriptorSet descriptor_set</para>
        /// </summary>
        public static void ImGuiImplVulkanRemoveTexture(VkDescriptorSetT descriptor_set)
        {
            // The descriptor-set object is reduced to its native handle, or zero for null.
            var __arg0 = descriptor_set is null ? IntPtr.Zero : descriptor_set.__Instance;
            __Internal.ImGuiImplVulkanRemoveTexture(__arg0);
        }

        /// <summary>
        /// <para>(Optional) Load Vulkan functions with a custom function loader.</para>
        /// <para>Use if you don't use VK_NO_PROTOTYPES or if everything may not be directly linked against vulkan-1.dll/libvulkan.so (see https://github.com/ocornut/imgui/issues/4854)</para>
        /// </summary>
        public static bool ImGuiImplVulkanLoadFunctions(welnevia.brarolin.ImGui.Delegates.Func_welnevia_brarolin_ImGui_PFN_vkVoidFunction_string8___IntPtr loader_func, IntPtr user_data)
        {
            // Same delegate rule as the platform IO setters: null gives a zero pointer, and the
            // loader delegate must stay referenced while native code may call it.
            var __arg0 = loader_func == null ? System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(loader_func);
            // user_data goes through unchanged alongside the function pointer.
            var __ret = __Internal.ImGuiImplVulkanLoadFunctions(__arg0, user_data);
            return __ret;
        }

        public static void ImGuiImplVulkanH_CreateOrResizeWindow(VkInstanceT instance, VkPhysicalDeviceT physical_device, VkDeviceT device, ImGuiImplVulkanH_Window wd, uint queue_family, VkAllocationCallbacks allocator, int w, int h, uint min_image_count)
        {
            // Local names follow the native parameter positions. __arg4 is absent because
            // queue_family is a uint passed directly, not an object to unwrap.
            var __arg0 = instance is null ? IntPtr.Zero : instance.__Instance;
            var __arg1 = physical_device is null ? IntPtr.Zero : physical_device.__Instance;
            var __arg2 = device is null ? IntPtr.Zero : device.__Instance;
            var __arg3 = wd is null ? IntPtr.Zero : wd.__Instance;
            // allocator becomes zero when null, like every other object argument here.
            var __arg5 = allocator is null ? IntPtr.Zero : allocator.__Instance;
            // w, h and min_image_count go by value in the same positions as the native parameters.
            __Internal.ImGuiImplVulkanH_CreateOrResizeWindow(__arg0, __arg1, __arg2, __arg3, queue_family, __arg5, w, h, min_image_count);
        }

        public static void ImGuiImplVulkanH_DestroyWindow(VkInstanceT instance, VkDeviceT device, ImGuiImplVulkanH_Window wd, VkAllocationCallbacks allocator)
        {
            // In this four-argument form the numbering has no gap, since every argument is an
            // object to unwrap.
            var __arg0 = instance is null ? IntPtr.Zero : instance.__Instance;
            var __arg1 = device is null ? IntPtr.Zero : device.__Instance;
            var __arg2 = wd is null ? IntPtr.Zero : wd.__Instance;
            var __arg3 = allocator is null ? IntPtr.Zero : allocator.__Instance;
            __Internal.ImGuiImplVulkanH_DestroyWindow(__arg0, __arg1, __arg2, __arg3);
        }

        public static int ImGuiImplVulkanH_GetMinImageCountFromPresentMode(VkPresentModeKHR present_mode)
        {
            // present_mode is an enum passed by value; the int result is returned unchanged.
            var __ret = __Internal.ImGuiImplVulkanH_GetMinImageCountFromPresentMode(present_mode);
            return __ret;
        }
    }
}
