/*
 * Exposes a batch of cimgui entry points to C#: the nested __Internal struct holds the raw Cdecl
 * P/Invoke declarations, and the public static methods on ImGui turn managed wrapper objects into
 * the pointers or by-value structs those declarations expect. Arguments the native side takes by
 * pointer, such as self, pass the wrapper's __Instance address, or a zero pointer when the wrapper
 * is null. Arguments it takes by value are copied out of __Instance and must not be null. Returned
 * native objects come back through __GetOrCreateInstance, returned structs through
 * __CreateInstance, and strings are decoded from UTF-8.
 */
namespace welnevia.brarolin.ImGui
{
    public unsafe partial class ImGui
    {
        public partial struct __Internal
        {
            /// <summary>
            /// Each ImRect entry point is a C export of a C++ member function, so the receiver
            /// arrives as the explicit self pointer. Where the C++ method returns a struct, cimgui
            /// writes it through the leading pOut pointer instead, which is why this declaration
            /// returns void and takes two IntPtr values. Cdecl matches how cimgui exports its
            /// functions, and SuppressUnmanagedCodeSecurity removes the per-call security stack
            /// walk on runtimes that still perform one.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImRect_GetBR")]
            public static extern void ImRectGetBR(global::System.IntPtr pOut, global::System.IntPtr self);

            /// <summary>
            /// The result is marshalled as I1, a single byte, matching the one-byte C bool that
            /// cimgui returns; without the attribute the marshaller would default to a four-byte
            /// Win32 BOOL. The point is passed as the ImVec2.__Internal layout struct by value
            /// rather than by pointer, just as the C signature takes it.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImRect_Contains_Vec2")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImRectContainsVec2(global::System.IntPtr self, global::welnevia.brarolin.ImGui.ImVec2.__Internal p);

            /// <summary>
            /// Contains_Vec2 and Contains_Rect come from one C++ name; C has no overloading, so the
            /// EntryPoint suffix picks the overload and the managed name keeps that suffix. The
            /// other rectangle travels by value in the ImRect.__Internal layout, while self stays a
            /// pointer to the receiver.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImRect_Contains_Rect")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImRectContainsRect(global::System.IntPtr self, global::welnevia.brarolin.ImGui.ImRect.__Internal r);

            /// <summary>
            /// The point comes first and the padding second, both as ImVec2 values; because both
            /// parameters have the same type, swapping them at a call site still compiles and
            /// silently changes the result.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImRect_ContainsWithPad")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImRectContainsWithPad(global::System.IntPtr self, global::welnevia.brarolin.ImGui.ImVec2.__Internal p, global::welnevia.brarolin.ImGui.ImVec2.__Internal pad);

            /// <summary>
            /// Like the other predicate exports here, this one needs the one-byte I1 return
            /// marshalling to match cimgui's bool, and the rectangle r is copied into the call by
            /// value.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImRect_Overlaps")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImRectOverlaps(global::System.IntPtr self, global::welnevia.brarolin.ImGui.ImRect.__Internal r);

            /// <summary>
            /// Mutating exports such as this one return nothing; their only effect is on the
            /// rectangle that self points to, so the managed wrapper around self sees the change
            /// because it refers to that same native memory.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImRect_Add_Vec2")]
            public static extern void ImRectAddVec2(global::System.IntPtr self, global::welnevia.brarolin.ImGui.ImVec2.__Internal p);

            /// <summary>
            /// The second rectangle is passed by value, so the union is taken with a snapshot of r,
            /// and r itself is never written.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImRect_Add_Rect")]
            public static extern void ImRectAddRect(global::System.IntPtr self, global::welnevia.brarolin.ImGui.ImRect.__Internal r);

            /// <summary>
            /// The amount is a plain 32-bit float passed in the native calling convention without
            /// any conversion.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImRect_Expand_Float")]
            public static extern void ImRectExpandFloat(global::System.IntPtr self, float amount);

            /// <summary>
            /// Takes separate horizontal and vertical amounts packed in one ImVec2 value, unlike
            /// the float overload above, which applies one amount to both axes.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImRect_Expand_Vec2")]
            public static extern void ImRectExpandVec2(global::System.IntPtr self, global::welnevia.brarolin.ImGui.ImVec2.__Internal amount);

            /// <summary>
            /// Translate takes the offset as a by-value ImVec2; TranslateX and TranslateY below
            /// take a single float each to move along one axis.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImRect_Translate")]
            public static extern void ImRectTranslate(global::System.IntPtr self, global::welnevia.brarolin.ImGui.ImVec2.__Internal d);

            /// <summary>
            /// Only the horizontal float offset crosses the boundary; the vertical coordinates of
            /// self stay as they were.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImRect_TranslateX")]
            public static extern void ImRectTranslateX(global::System.IntPtr self, float dx);

            /// <summary>
            /// Vertical counterpart of TranslateX, leaving the horizontal coordinates of self
            /// unchanged.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImRect_TranslateY")]
            public static extern void ImRectTranslateY(global::System.IntPtr self, float dy);

            /// <summary>
            /// ClipWith and ClipWithFull have identical signatures; the native bodies differ, which
            /// is why each needs its own entry point.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImRect_ClipWith")]
            public static extern void ImRectClipWith(global::System.IntPtr self, global::welnevia.brarolin.ImGui.ImRect.__Internal r);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImRect_ClipWithFull")]
            public static extern void ImRectClipWithFull(global::System.IntPtr self, global::welnevia.brarolin.ImGui.ImRect.__Internal r);

            /// <summary>
            /// Floor needs only the receiver; the rectangle's stored corner coordinates are rounded
            /// in place.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImRect_Floor")]
            public static extern void ImRectFloor(global::System.IntPtr self);

            /// <summary>
            /// IsInverted reads self without changing it and returns a one-byte bool.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImRect_IsInverted")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImRectIsInverted(global::System.IntPtr self);

            /// <summary>
            /// The four-component result is written through pOut, the same out-pointer pattern as
            /// GetBR, because cimgui returns struct results that way.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImRect_ToVec4")]
            public static extern void ImRectToVec4(global::System.IntPtr pOut, global::System.IntPtr self);

            /// <summary>
            /// The C size_t result is declared as IntPtr so that it stays pointer-sized: 4 bytes in
            /// a 32-bit process and 8 bytes in a 64-bit one.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igImBitArrayGetStorageSizeInBytes")]
            public static extern global::System.IntPtr ImBitArrayGetStorageSizeInBytes(int bitcount);

            /// <summary>
            /// The bit-array functions work on a raw uint* to the first 32-bit word of caller-owned
            /// storage. Apart from bitcount here, none of them receives the storage length, so
            /// every index passed to the functions below must already lie inside the words the
            /// caller allocated.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igImBitArrayClearAllBits")]
            public static extern void ImBitArrayClearAllBits(uint* arr, int bitcount);

            /// <summary>
            /// TestBit only reads the words; its bool result uses one-byte I1 marshalling like the
            /// rectangle predicates.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igImBitArrayTestBit")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImBitArrayTestBit(uint* arr, int n);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igImBitArrayClearBit")]
            public static extern void ImBitArrayClearBit(uint* arr, int n);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igImBitArraySetBit")]
            public static extern void ImBitArraySetBit(uint* arr, int n);

            /// <summary>
            /// Sets a run of bits between the two indices in a single call, instead of one SetBit
            /// call per index.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igImBitArraySetBitRange")]
            public static extern void ImBitArraySetBitRange(uint* arr, int n, int n2);

            /// <summary>
            /// Unlike the raw bit arrays above, ImBitVector keeps its word storage inside the
            /// native object at self; Create sizes that storage for sz bits, so it has to run
            /// before the TestBit, SetBit and ClearBit calls that index into it.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImBitVector_Create")]
            public static extern void ImBitVectorCreate(global::System.IntPtr self, int sz);

            /// <summary>
            /// Clear empties the vector's storage, after which Create must run again before any bit
            /// is indexed.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImBitVector_Clear")]
            public static extern void ImBitVectorClear(global::System.IntPtr self);

            /// <summary>
            /// The bit index n is not compared with the size given to Create on the managed side;
            /// any range checking happens inside the native function.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImBitVector_TestBit")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImBitVectorTestBit(global::System.IntPtr self, int n);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImBitVector_SetBit")]
            public static extern void ImBitVectorSetBit(global::System.IntPtr self, int n);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImBitVector_ClearBit")]
            public static extern void ImBitVectorClearBit(global::System.IntPtr self, int n);

            /// <summary>
            /// These text-index exports keep cimgui's lower-case method suffixes, and the managed
            /// declarations keep the same names instead of the PascalCase joins used elsewhere in
            /// this file.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextIndex_clear")]
            public static extern void ImGuiTextIndex_clear(global::System.IntPtr self);

            /// <summary>
            /// size returns a plain int, the number of line entries the native index currently
            /// holds.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextIndex_size")]
            public static extern int ImGuiTextIndex_size(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextIndex_get_line_begin")]
            public static extern global::System.IntPtr ImGuiTextIndex_get_line_begin(global::System.IntPtr self, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string @base, int n);

            /// <summary>
            /// Same marshalling as get_line_begin, differing only in the native function it binds.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextIndex_get_line_end")]
            public static extern global::System.IntPtr ImGuiTextIndex_get_line_end(global::System.IntPtr self, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string @base, int n);

            /// <summary>
            /// append receives the text and two int sizes and returns nothing; its effect lands on
            /// the index behind self.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTextIndex_append")]
            public static extern void ImGuiTextIndex_append(global::System.IntPtr self, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string @base, int old_size, int new_size);

            /// <summary>
            /// Takes two raw pointers bounding a native range of storage pairs plus a uint key, and
            /// returns a pointer into that range or equal to its end.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "igImLowerBound")]
            public static extern global::System.IntPtr ImLowerBound(global::System.IntPtr in_begin, global::System.IntPtr in_end, uint key);

            /// <summary>
            /// Entry points named Type_Type are cimgui constructors: each allocates a native object
            /// and returns its address, and the matching Type_destroy export is the call that gives
            /// that memory back.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImDrawListSharedData_ImDrawListSharedData")]
            public static extern global::System.IntPtr ImDrawListSharedDataImDrawListSharedData();

            /// <summary>
            /// Destroy exports take the address previously returned by the matching constructor and
            /// return nothing.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImDrawListSharedData_destroy")]
            public static extern void ImDrawListSharedData_destroy(global::System.IntPtr self);

            /// <summary>
            /// Passes the tolerance as a single float; the object at self is updated from it and
            /// nothing is returned.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImDrawListSharedData_SetCircleTessellationMaxError")]
            public static extern void ImDrawListSharedDataSetCircleTessellationMaxError(global::System.IntPtr self, float max_error);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImDrawDataBuilder_ImDrawDataBuilder")]
            public static extern global::System.IntPtr ImDrawDataBuilderImDrawDataBuilder();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImDrawDataBuilder_destroy")]
            public static extern void ImDrawDataBuilder_destroy(global::System.IntPtr self);

            /// <summary>
            /// The native parameter names here are arg0 and arg1, while the managed wrapper calls
            /// them self and parent; the first is the info object, the second a raw address passed
            /// straight through, and the result is a raw address with no wrapper.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiDataVarInfo_GetVarPtr")]
            public static extern global::System.IntPtr ImGuiDataVarInfoGetVarPtr(global::System.IntPtr arg0, global::System.IntPtr arg1);

            /// <summary>
            /// The style modifier has three constructor exports, one per value kind: int, float and
            /// ImVec2. All take the style variable index as a plain int.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiStyleMod_ImGuiStyleMod_Int")]
            public static extern global::System.IntPtr ImGuiStyleModImGuiStyleModInt(int idx, int v);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiStyleMod_destroy")]
            public static extern void ImGuiStyleMod_destroy(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiStyleMod_ImGuiStyleMod_Float")]
            public static extern global::System.IntPtr ImGuiStyleModImGuiStyleModFloat(int idx, float v);

            /// <summary>
            /// The ImVec2 value is copied into the call, so later changes to the caller's vector do
            /// not reach the new style modifier.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiStyleMod_ImGuiStyleMod_Vec2")]
            public static extern global::System.IntPtr ImGuiStyleModImGuiStyleModVec2(int idx, global::welnevia.brarolin.ImGui.ImVec2.__Internal v);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiComboPreviewData_ImGuiComboPreviewData")]
            public static extern global::System.IntPtr ImGuiComboPreviewDataImGuiComboPreviewData();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiComboPreviewData_destroy")]
            public static extern void ImGuiComboPreviewData_destroy(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiMenuColumns_ImGuiMenuColumns")]
            public static extern global::System.IntPtr ImGuiMenuColumnsImGuiMenuColumns();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiMenuColumns_destroy")]
            public static extern void ImGuiMenuColumns_destroy(global::System.IntPtr self);

            /// <summary>
            /// The bool parameter carries its own I1 attribute so it crosses as one byte, matching
            /// the C bool parameter; the return-value attributes elsewhere in this file do the same
            /// job for results.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiMenuColumns_Update")]
            public static extern void ImGuiMenuColumnsUpdate(global::System.IntPtr self, float spacing, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool window_reappearing);

            /// <summary>
            /// Takes four widths in a fixed order, icon, label, shortcut and mark, and returns a
            /// float computed from them natively.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiMenuColumns_DeclColumns")]
            public static extern float ImGuiMenuColumnsDeclColumns(global::System.IntPtr self, float w_icon, float w_label, float w_shortcut, float w_mark);

            /// <summary>
            /// update_offsets is a one-byte bool, and the call returns nothing; its outcome is left
            /// in the object at self.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiMenuColumns_CalcNextTotalWidth")]
            public static extern void ImGuiMenuColumnsCalcNextTotalWidth(global::System.IntPtr self, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool update_offsets);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextDeactivatedState_ImGuiInputTextDeactivatedState")]
            public static extern global::System.IntPtr ImGuiInputTextDeactivatedStateImGuiInputTextDeactivatedState();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextDeactivatedState_destroy")]
            public static extern void ImGuiInputTextDeactivatedState_destroy(global::System.IntPtr self);

            /// <summary>
            /// ClearFreeMemory releases buffers held by the deactivated state without destroying
            /// the object, so the object can still be reused or later passed to its destroy export.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextDeactivatedState_ClearFreeMemory")]
            public static extern void ImGuiInputTextDeactivatedStateClearFreeMemory(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextState_ImGuiInputTextState")]
            public static extern global::System.IntPtr ImGuiInputTextStateImGuiInputTextState();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextState_destroy")]
            public static extern void ImGuiInputTextState_destroy(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextState_ClearText")]
            public static extern void ImGuiInputTextStateClearText(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextState_ClearFreeMemory")]
            public static extern void ImGuiInputTextStateClearFreeMemory(global::System.IntPtr self);

            /// <summary>
            /// The key is passed as a plain int; nothing translates it, so callers supply the
            /// native key value.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextState_OnKeyPressed")]
            public static extern void ImGuiInputTextStateOnKeyPressed(global::System.IntPtr self, int key);

            /// <summary>
            /// The character arrives as a uint code point, wide enough for values beyond sixteen
            /// bits.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextState_OnCharPressed")]
            public static extern void ImGuiInputTextStateOnCharPressed(global::System.IntPtr self, uint c);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextState_CursorAnimReset")]
            public static extern void ImGuiInputTextStateCursorAnimReset(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextState_CursorClamp")]
            public static extern void ImGuiInputTextStateCursorClamp(global::System.IntPtr self);

            /// <summary>
            /// Selection queries read the state and return a one-byte bool; the cursor and
            /// selection positions below come back as plain ints.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextState_HasSelection")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImGuiInputTextStateHasSelection(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextState_ClearSelection")]
            public static extern void ImGuiInputTextStateClearSelection(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextState_GetCursorPos")]
            public static extern int ImGuiInputTextStateGetCursorPos(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextState_GetSelectionStart")]
            public static extern int ImGuiInputTextStateGetSelectionStart(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextState_GetSelectionEnd")]
            public static extern int ImGuiInputTextStateGetSelectionEnd(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextState_SelectAll")]
            public static extern void ImGuiInputTextStateSelectAll(global::System.IntPtr self);

            /// <summary>
            /// The three Reload exports differ only in what happens to the cursor and selection
            /// after the reload; their signatures are identical.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextState_ReloadUserBufAndSelectAll")]
            public static extern void ImGuiInputTextStateReloadUserBufAndSelectAll(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextState_ReloadUserBufAndKeepSelection")]
            public static extern void ImGuiInputTextStateReloadUserBufAndKeepSelection(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputTextState_ReloadUserBufAndMoveToEnd")]
            public static extern void ImGuiInputTextStateReloadUserBufAndMoveToEnd(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiNextWindowData_ImGuiNextWindowData")]
            public static extern global::System.IntPtr ImGuiNextWindowDataImGuiNextWindowData();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiNextWindowData_destroy")]
            public static extern void ImGuiNextWindowData_destroy(global::System.IntPtr self);

            /// <summary>
            /// ClearFlags acts on an existing object in place and does not free it.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiNextWindowData_ClearFlags")]
            public static extern void ImGuiNextWindowDataClearFlags(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiNextItemData_ImGuiNextItemData")]
            public static extern global::System.IntPtr ImGuiNextItemDataImGuiNextItemData();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiNextItemData_destroy")]
            public static extern void ImGuiNextItemData_destroy(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiNextItemData_ClearFlags")]
            public static extern void ImGuiNextItemDataClearFlags(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiLastItemData_ImGuiLastItemData")]
            public static extern global::System.IntPtr ImGuiLastItemDataImGuiLastItemData();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiLastItemData_destroy")]
            public static extern void ImGuiLastItemData_destroy(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiErrorRecoveryState_ImGuiErrorRecoveryState")]
            public static extern global::System.IntPtr ImGuiErrorRecoveryStateImGuiErrorRecoveryState();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiErrorRecoveryState_destroy")]
            public static extern void ImGuiErrorRecoveryState_destroy(global::System.IntPtr self);

            /// <summary>
            /// ImGuiPtrOrIndex has two constructor exports, one taking a raw pointer and one taking
            /// an int index; ptr is passed through unchanged.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiPtrOrIndex_ImGuiPtrOrIndex_Ptr")]
            public static extern global::System.IntPtr ImGuiPtrOrIndexImGuiPtrOrIndexPtr(global::System.IntPtr ptr);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiPtrOrIndex_destroy")]
            public static extern void ImGuiPtrOrIndex_destroy(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiPtrOrIndex_ImGuiPtrOrIndex_Int")]
            public static extern global::System.IntPtr ImGuiPtrOrIndexImGuiPtrOrIndexInt(int index);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiPopupData_ImGuiPopupData")]
            public static extern global::System.IntPtr ImGuiPopupDataImGuiPopupData();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiPopupData_destroy")]
            public static extern void ImGuiPopupData_destroy(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputEvent_ImGuiInputEvent")]
            public static extern global::System.IntPtr ImGuiInputEventImGuiInputEvent();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiInputEvent_destroy")]
            public static extern void ImGuiInputEvent_destroy(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiKeyRoutingData_ImGuiKeyRoutingData")]
            public static extern global::System.IntPtr ImGuiKeyRoutingDataImGuiKeyRoutingData();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiKeyRoutingData_destroy")]
            public static extern void ImGuiKeyRoutingData_destroy(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiKeyRoutingTable_ImGuiKeyRoutingTable")]
            public static extern global::System.IntPtr ImGuiKeyRoutingTableImGuiKeyRoutingTable();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiKeyRoutingTable_destroy")]
            public static extern void ImGuiKeyRoutingTable_destroy(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiKeyRoutingTable_Clear")]
            public static extern void ImGuiKeyRoutingTableClear(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiKeyOwnerData_ImGuiKeyOwnerData")]
            public static extern global::System.IntPtr ImGuiKeyOwnerDataImGuiKeyOwnerData();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiKeyOwnerData_destroy")]
            public static extern void ImGuiKeyOwnerData_destroy(global::System.IntPtr self);

            /// <summary>
            /// Returns the ImGuiListClipperRange.__Internal struct by value rather than an address,
            /// so its managed layout must match the native struct exactly; the platform ABI decides
            /// whether it comes back in registers or through hidden memory.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiListClipperRange_FromIndices")]
            public static extern global::welnevia.brarolin.ImGui.ImGuiListClipperRange.__Internal ImGuiListClipperRangeFromIndices(int min, int max);

            /// <summary>
            /// Takes two float positions and two int offsets, in that order; it builds a range
            /// value rather than a native object, so there is no destroy export for it.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiListClipperRange_FromPositions")]
            public static extern global::welnevia.brarolin.ImGui.ImGuiListClipperRange.__Internal ImGuiListClipperRangeFromPositions(float y1, float y2, int off_min, int off_max);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiListClipperData_ImGuiListClipperData")]
            public static extern global::System.IntPtr ImGuiListClipperDataImGuiListClipperData();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiListClipperData_destroy")]
            public static extern void ImGuiListClipperData_destroy(global::System.IntPtr self);

            /// <summary>
            /// Reset takes two native addresses: the clipper data at self and the clipper it is
            /// reset against.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiListClipperData_Reset")]
            public static extern void ImGuiListClipperDataReset(global::System.IntPtr self, global::System.IntPtr clipper);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiNavItemData_ImGuiNavItemData")]
            public static extern global::System.IntPtr ImGuiNavItemDataImGuiNavItemData();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiNavItemData_destroy")]
            public static extern void ImGuiNavItemData_destroy(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiNavItemData_Clear")]
            public static extern void ImGuiNavItemDataClear(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTypingSelectState_ImGuiTypingSelectState")]
            public static extern global::System.IntPtr ImGuiTypingSelectStateImGuiTypingSelectState();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTypingSelectState_destroy")]
            public static extern void ImGuiTypingSelectState_destroy(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiTypingSelectState_Clear")]
            public static extern void ImGuiTypingSelectStateClear(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiOldColumnData_ImGuiOldColumnData")]
            public static extern global::System.IntPtr ImGuiOldColumnDataImGuiOldColumnData();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiOldColumnData_destroy")]
            public static extern void ImGuiOldColumnData_destroy(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiOldColumns_ImGuiOldColumns")]
            public static extern global::System.IntPtr ImGuiOldColumnsImGuiOldColumns();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiOldColumns_destroy")]
            public static extern void ImGuiOldColumns_destroy(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiBoxSelectState_ImGuiBoxSelectState")]
            public static extern global::System.IntPtr ImGuiBoxSelectStateImGuiBoxSelectState();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiBoxSelectState_destroy")]
            public static extern void ImGuiBoxSelectState_destroy(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiMultiSelectTempData_ImGuiMultiSelectTempData")]
            public static extern global::System.IntPtr ImGuiMultiSelectTempDataImGuiMultiSelectTempData();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiMultiSelectTempData_destroy")]
            public static extern void ImGuiMultiSelectTempData_destroy(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiMultiSelectTempData_Clear")]
            public static extern void ImGuiMultiSelectTempDataClear(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiMultiSelectTempData_ClearIO")]
            public static extern void ImGuiMultiSelectTempDataClearIO(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiMultiSelectState_ImGuiMultiSelectState")]
            public static extern global::System.IntPtr ImGuiMultiSelectStateImGuiMultiSelectState();

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiMultiSelectState_destroy")]
            public static extern void ImGuiMultiSelectState_destroy(global::System.IntPtr self);

            /// <summary>
            /// Unlike most constructors in this file, the dock node constructor takes an argument:
            /// the uint id for the new node.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiDockNode_ImGuiDockNode")]
            public static extern global::System.IntPtr ImGuiDockNodeImGuiDockNode(uint id);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiDockNode_destroy")]
            public static extern void ImGuiDockNode_destroy(global::System.IntPtr self);

            /// <summary>
            /// The three dock node predicates read self and return one-byte bools.
            /// </summary>
            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiDockNode_IsRootNode")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImGuiDockNodeIsRootNode(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiDockNode_IsDockSpace")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImGuiDockNodeIsDockSpace(global::System.IntPtr self);

            [global::System.Security.SuppressUnmanagedCodeSecurity]
            [global::System.Runtime.InteropServices.DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint = "ImGuiDockNode_IsFloatingNode")]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
            public static extern bool ImGuiDockNodeIsFloatingNode(global::System.IntPtr self);
        }

        /// <summary>pOut is a pointer to a valid and allocated ImVec2, do NOT passing a NULL value.</summary>
        public static void ImRectGetBR(global::welnevia.brarolin.ImGui.ImVec2 pOut, global::welnevia.brarolin.ImGui.ImRect self)
        {
            // pOut and self are both taken by pointer, so a null wrapper becomes IntPtr.Zero and
            // is handed on unchanged; nothing here checks for it. The native side writes the
            // rectangle's bottom-right corner, its Max, into the ImVec2 behind pOut, so pOut must
            // wrap live native memory.
            var __arg0 = pOut == null ? global::System.IntPtr.Zero : pOut.__Instance;
            var __arg1 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImRectGetBR(__arg0, __arg1);
        }
        /// <summary>
        /// The point test includes the minimum edges and excludes the maximum ones: with self
        /// spanning (0,0) to (10,10), the point (0,5) gives true and (10,5) gives false.
        /// </summary>
        public static bool ImRectContainsVec2(global::welnevia.brarolin.ImGui.ImRect self, global::welnevia.brarolin.ImGui.ImVec2 p)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            // Passing by value means dereferencing p.__Instance below, which a null wrapper cannot
            // supply, so the null case becomes ArgumentNullException before any native call; self,
            // passed by pointer, gets no such check.
            if (p is null)
                throw new global::System.ArgumentNullException("p", "Cannot be null because it is passed by value.");
            var __arg1 = p.__Instance;
            // The cast reads the address in __Instance as an ImVec2.__Internal pointer and
            // dereferences it, so the marshaller copies the two floats into the call argument.
            var __ret = __Internal.ImRectContainsVec2(__arg0, *(global::welnevia.brarolin.ImGui.ImVec2.__Internal*) __arg1);
            return __ret;
        }
        /// <summary>
        /// Rectangle containment includes every edge: with self from (0,0) to (10,10), a rectangle
        /// from (2,2) to (10,10) is contained, but one reaching (10.5,10) is not.
        /// </summary>
        public static bool ImRectContainsRect(global::welnevia.brarolin.ImGui.ImRect self, global::welnevia.brarolin.ImGui.ImRect r)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            // Same by-value rule as the point overload: a null r would leave no native struct to
            // dereference.
            if (r is null)
                throw new global::System.ArgumentNullException("r", "Cannot be null because it is passed by value.");
            var __arg1 = r.__Instance;
            // A rectangle argument goes by value, so the native side gets a copy of the caller's
            // rectangle.
            var __ret = __Internal.ImRectContainsRect(__arg0, *(global::welnevia.brarolin.ImGui.ImRect.__Internal*) __arg1);
            return __ret;
        }
        /// <summary>
        /// Each side of self is widened by pad before the point test. With self (0,0)-(10,10) and
        /// pad (2,2), the point (11,5) is accepted because 11 &lt; 10 + 2, while (12,5) is
        /// rejected.
        /// </summary>
        public static bool ImRectContainsWithPad(global::welnevia.brarolin.ImGui.ImRect self, global::welnevia.brarolin.ImGui.ImVec2 p, global::welnevia.brarolin.ImGui.ImVec2 pad)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            if (p is null)
                throw new global::System.ArgumentNullException("p", "Cannot be null because it is passed by value.");
            var __arg1 = p.__Instance;
            // p and pad are checked one after the other, so when both are null the exception names
            // p.
            if (pad is null)
                throw new global::System.ArgumentNullException("pad", "Cannot be null because it is passed by value.");
            var __arg2 = pad.__Instance;
            var __ret = __Internal.ImRectContainsWithPad(__arg0, *(global::welnevia.brarolin.ImGui.ImVec2.__Internal*) __arg1, *(global::welnevia.brarolin.ImGui.ImVec2.__Internal*) __arg2);
            return __ret;
        }
        /// <summary>
        /// Overlap uses strict comparisons: (0,0)-(10,10) and (10,0)-(20,10) share only an edge and
        /// do not overlap, while (0,0)-(10,10) and (9,0)-(20,10) do.
        /// </summary>
        public static bool ImRectOverlaps(global::welnevia.brarolin.ImGui.ImRect self, global::welnevia.brarolin.ImGui.ImRect r)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            if (r is null)
                throw new global::System.ArgumentNullException("r", "Cannot be null because it is passed by value.");
            var __arg1 = r.__Instance;
            var __ret = __Internal.ImRectOverlaps(__arg0, *(global::welnevia.brarolin.ImGui.ImRect.__Internal*) __arg1);
            return __ret;
        }
        /// <summary>
        /// Grows self just enough to include p: self (0,0)-(10,10) plus the point (15,-5) becomes
        /// (0,-5)-(15,10). A point already inside leaves self unchanged.
        /// </summary>
        public static void ImRectAddVec2(global::welnevia.brarolin.ImGui.ImRect self, global::welnevia.brarolin.ImGui.ImVec2 p)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            if (p is null)
                throw new global::System.ArgumentNullException("p", "Cannot be null because it is passed by value.");
            var __arg1 = p.__Instance;
            __Internal.ImRectAddVec2(__arg0, *(global::welnevia.brarolin.ImGui.ImVec2.__Internal*) __arg1);
        }
        /// <summary>
        /// Takes the union with r: self (0,0)-(10,10) added to r (5,5)-(20,8) becomes
        /// (0,0)-(20,10). r is copied into the call and stays unmodified.
        /// </summary>
        public static void ImRectAddRect(global::welnevia.brarolin.ImGui.ImRect self, global::welnevia.brarolin.ImGui.ImRect r)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            if (r is null)
                throw new global::System.ArgumentNullException("r", "Cannot be null because it is passed by value.");
            var __arg1 = r.__Instance;
            __Internal.ImRectAddRect(__arg0, *(global::welnevia.brarolin.ImGui.ImRect.__Internal*) __arg1);
        }
        /// <summary>
        /// Moves every edge outward by amount, so 2 turns (0,0)-(10,10) into (-2,-2)-(12,12). A
        /// negative amount shrinks instead and can push Min past Max, which ImRectIsInverted
        /// reports.
        /// </summary>
        public static void ImRectExpandFloat(global::welnevia.brarolin.ImGui.ImRect self, float amount)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImRectExpandFloat(__arg0, amount);
        }
        /// <summary>
        /// Per-axis variant: amount (2,0) turns (0,0)-(10,10) into (-2,0)-(12,10), leaving the
        /// vertical extent as it was.
        /// </summary>
        public static void ImRectExpandVec2(global::welnevia.brarolin.ImGui.ImRect self, global::welnevia.brarolin.ImGui.ImVec2 amount)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            if (amount is null)
                throw new global::System.ArgumentNullException("amount", "Cannot be null because it is passed by value.");
            var __arg1 = amount.__Instance;
            __Internal.ImRectExpandVec2(__arg0, *(global::welnevia.brarolin.ImGui.ImVec2.__Internal*) __arg1);
        }
        /// <summary>
        /// Shifts both corners by d without changing the size: (0,0)-(10,10) translated by (5,-3)
        /// becomes (5,-3)-(15,7).
        /// </summary>
        public static void ImRectTranslate(global::welnevia.brarolin.ImGui.ImRect self, global::welnevia.brarolin.ImGui.ImVec2 d)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            if (d is null)
                throw new global::System.ArgumentNullException("d", "Cannot be null because it is passed by value.");
            var __arg1 = d.__Instance;
            __Internal.ImRectTranslate(__arg0, *(global::welnevia.brarolin.ImGui.ImVec2.__Internal*) __arg1);
        }
        /// <summary>
        /// Adds dx to the x of both corners, so dx 4 turns (0,0)-(10,10) into (4,0)-(14,10).
        /// </summary>
        public static void ImRectTranslateX(global::welnevia.brarolin.ImGui.ImRect self, float dx)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImRectTranslateX(__arg0, dx);
        }
        /// <summary>
        /// Adds dy to the y of both corners, so dy -1 turns (0,0)-(10,10) into (0,-1)-(10,9).
        /// </summary>
        public static void ImRectTranslateY(global::welnevia.brarolin.ImGui.ImRect self, float dy)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImRectTranslateY(__arg0, dy);
        }
        /// <summary>Simple version, may lead to an inverted rectangle, which is fine for Contains/Overlaps test but not for display.</summary>
        public static void ImRectClipWith(global::welnevia.brarolin.ImGui.ImRect self, global::welnevia.brarolin.ImGui.ImRect r)
        {
            // Each Min coordinate becomes the larger of the pair and each Max coordinate the
            // smaller. For self (0,0)-(10,10) and r (20,20)-(30,30) that gives Min (20,20) and Max
            // (10,10).
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            if (r is null)
                throw new global::System.ArgumentNullException("r", "Cannot be null because it is passed by value.");
            var __arg1 = r.__Instance;
            __Internal.ImRectClipWith(__arg0, *(global::welnevia.brarolin.ImGui.ImRect.__Internal*) __arg1);
        }
        /// <summary>Full version, ensure both points are fully clipped.</summary>
        public static void ImRectClipWithFull(global::welnevia.brarolin.ImGui.ImRect self, global::welnevia.brarolin.ImGui.ImRect r)
        {
            // Both corners are clamped into r instead. With the same inputs as the ClipWith
            // example, self (0,0)-(10,10) and r (20,20)-(30,30), Min and Max both clamp to
            // (20,20), an empty rectangle whose Min does not exceed its Max.
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            if (r is null)
                throw new global::System.ArgumentNullException("r", "Cannot be null because it is passed by value.");
            var __arg1 = r.__Instance;
            __Internal.ImRectClipWithFull(__arg0, *(global::welnevia.brarolin.ImGui.ImRect.__Internal*) __arg1);
        }
        public static void ImRectFloor(global::welnevia.brarolin.ImGui.ImRect self)
        {
            // Floors all four stored coordinates, so (0.5,1.7)-(10.2,10.9) becomes (0,1)-(10,10);
            // negative values round toward minus infinity, -0.5 becoming -1.
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImRectFloor(__arg0);
        }
        public static bool ImRectIsInverted(global::welnevia.brarolin.ImGui.ImRect self)
        {
            // True when either Min coordinate exceeds its Max counterpart; an empty rectangle with
            // Min equal to Max, such as (20,20)-(20,20), does not count as inverted.
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            var __ret = __Internal.ImRectIsInverted(__arg0);
            return __ret;
        }
        /// <summary>pOut is a pointer to a valid and allocated ImVec4, do NOT passing a NULL value.</summary>
        public static void ImRectToVec4(global::welnevia.brarolin.ImGui.ImVec4 pOut, global::welnevia.brarolin.ImGui.ImRect self)
        {
            // The four components written through pOut are Min.x, Min.y, Max.x and Max.y in that
            // order, so the rectangle (1,2)-(3,4) yields (1,2,3,4).
            var __arg0 = pOut == null ? global::System.IntPtr.Zero : pOut.__Instance;
            var __arg1 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImRectToVec4(__arg0, __arg1);
        }
        public static global::System.IntPtr ImBitArrayGetStorageSizeInBytes(int bitcount)
        {
            // The size covers whole 32-bit words: bitcount 70 rounds up to three words, 12 bytes.
            // The result stays an IntPtr, so callers convert it, for example with ToInt64, before
            // doing arithmetic.
            var __ret = __Internal.ImBitArrayGetStorageSizeInBytes(bitcount);
            return __ret;
        }
        /// <summary>
        /// ref uint stands for the first element of a caller-owned uint array; the native function
        /// touches as many words as bitcount covers, so a lone uint variable serves only when
        /// bitcount is at most 32.
        /// </summary>
        public static void ImBitArrayClearAllBits(ref uint arr, int bitcount)
        {
            // fixed pins the referenced element so the garbage collector cannot move the array
            // while native code holds its address; the pointer is valid only inside this block.
            fixed (uint* __arg0 = &arr)
            {
                __Internal.ImBitArrayClearAllBits(__arg0, bitcount);
            }
        }
        public static bool ImBitArrayTestBit(ref uint arr, int n)
        {
            // Bit n lives in word n / 32 at position n % 32, so n 37 is bit 5 of the second word,
            // and that word has to exist in the array arr refers to.
            fixed (uint* __arg0 = &arr)
            {
                // Returning inside the fixed block is fine: the result is a copied bool, and the
                // pin ends as the method exits.
                var __ret = __Internal.ImBitArrayTestBit(__arg0, n);
                return __ret;
            }
        }
        public static void ImBitArrayClearBit(ref uint arr, int n)
        {
            // Pinned only for the duration of the write; afterwards the array may move again,
            // which is harmless because no pointer outlives the block.
            fixed (uint* __arg0 = &arr)
            {
                __Internal.ImBitArrayClearBit(__arg0, n);
            }
        }
        public static void ImBitArraySetBit(ref uint arr, int n)
        {
            // Same pinning as ClearBit; the word holding bit n is changed in place inside the
            // caller's array.
            fixed (uint* __arg0 = &arr)
            {
                __Internal.ImBitArraySetBit(__arg0, n);
            }
        }
        public static void ImBitArraySetBitRange(ref uint arr, int n, int n2)
        {
            // n and n2 are passed straight through with no ordering or range check on the managed
            // side.
            fixed (uint* __arg0 = &arr)
            {
                __Internal.ImBitArraySetBitRange(__arg0, n, n2);
            }
        }
        /// <summary>
        /// Sizes the vector for sz bits rounded up to zeroed whole 32-bit words, so sz 70 yields
        /// three words; self is passed by pointer and receives the new storage.
        /// </summary>
        public static void ImBitVectorCreate(global::welnevia.brarolin.ImGui.ImBitVector self, int sz)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImBitVectorCreate(__arg0, sz);
        }
        /// <summary>
        /// After Clear the storage holds no words, so the bit calls below need another Create
        /// first.
        /// </summary>
        public static void ImBitVectorClear(global::welnevia.brarolin.ImGui.ImBitVector self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImBitVectorClear(__arg0);
        }
        /// <summary>
        /// Indexes into the storage set up by Create; n is forwarded without a managed check.
        /// </summary>
        public static bool ImBitVectorTestBit(global::welnevia.brarolin.ImGui.ImBitVector self, int n)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            var __ret = __Internal.ImBitVectorTestBit(__arg0, n);
            return __ret;
        }
        /// <summary>
        /// Sets bit n in the vector's own storage; no pinning is needed here because the storage
        /// belongs to the native object, not to a managed array.
        /// </summary>
        public static void ImBitVectorSetBit(global::welnevia.brarolin.ImGui.ImBitVector self, int n)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImBitVectorSetBit(__arg0, n);
        }
        /// <summary>
        /// Counterpart of ImBitVectorSetBit, clearing bit n in the same storage.
        /// </summary>
        public static void ImBitVectorClearBit(global::welnevia.brarolin.ImGui.ImBitVector self, int n)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImBitVectorClearBit(__arg0, n);
        }
        /// <summary>
        /// Empties the line index held by self; the text it indexed is not involved.
        /// </summary>
        public static void ImGuiTextIndex_clear(global::welnevia.brarolin.ImGui.ImGuiTextIndex self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiTextIndex_clear(__arg0);
        }
        /// <summary>
        /// Reads the entry count as an int straight from the native index.
        /// </summary>
        public static int ImGuiTextIndex_size(global::welnevia.brarolin.ImGui.ImGuiTextIndex self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            var __ret = __Internal.ImGuiTextIndex_size(__arg0);
            return __ret;
        }
        public static string ImGuiTextIndex_get_line_begin(global::welnevia.brarolin.ImGui.ImGuiTextIndex self, string @base, int n)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            var __ret = __Internal.ImGuiTextIndex_get_line_begin(__arg0, @base, n);
            // GetString decodes the returned pointer as UTF-8 into a new managed string, so the
            // result is a copy rather than a view into native memory.
            return global::CppSharp.Runtime.MarshalUtil.GetString(global::System.Text.Encoding.UTF8, __ret);
        }
        /// <summary>
        /// Mirrors ImGuiTextIndex_get_line_begin for the other end of line n, with the same UTF-8
        /// conversion in both directions.
        /// </summary>
        public static string ImGuiTextIndex_get_line_end(global::welnevia.brarolin.ImGui.ImGuiTextIndex self, string @base, int n)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            var __ret = __Internal.ImGuiTextIndex_get_line_end(__arg0, @base, n);
            return global::CppSharp.Runtime.MarshalUtil.GetString(global::System.Text.Encoding.UTF8, __ret);
        }
        public static void ImGuiTextIndex_append(global::welnevia.brarolin.ImGui.ImGuiTextIndex self, string @base, int old_size, int new_size)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiTextIndex_append(__arg0, @base, old_size, new_size);
        }
        /// <summary>Our generic storage data types Ideally we could sort this out later on (e.g. could work with more types)</summary>
        public static global::welnevia.brarolin.ImGui.ImGuiStoragePair ImLowerBound(global::welnevia.brarolin.ImGui.ImGuiStoragePair in_begin, global::welnevia.brarolin.ImGui.ImGuiStoragePair in_end, uint key)
        {
            // in_begin and in_end are pointer arguments, so null wrappers become zero pointers.
            // They must point into one contiguous native array of storage pairs sorted by key,
            // with in_end just past the last element.
            var __arg0 = in_begin == null ? global::System.IntPtr.Zero : in_begin.__Instance;
            var __arg1 = in_end == null ? global::System.IntPtr.Zero : in_end.__Instance;
            // The native result is the first pair whose key is not less than key, or in_end when
            // every key is smaller; __GetOrCreateInstance wraps that address and may return a
            // wrapper already associated with it rather than a new one.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiStoragePair.__GetOrCreateInstance(__Internal.ImLowerBound(__arg0, __arg1, key));
            return __ret;
        }
        public static global::welnevia.brarolin.ImGui.ImDrawListSharedData ImDrawListSharedDataImDrawListSharedData()
        {
            // The native constructor allocates the object, the returned wrapper refers to it by
            // address, and it stays allocated until ImDrawListSharedData_destroy is called with
            // that wrapper.
            var __ret = global::welnevia.brarolin.ImGui.ImDrawListSharedData.__GetOrCreateInstance(__Internal.ImDrawListSharedDataImDrawListSharedData());
            return __ret;
        }
        public static void ImDrawListSharedData_destroy(global::welnevia.brarolin.ImGui.ImDrawListSharedData self)
        {
            // Frees the native object behind self. The wrapper itself is left as it was, so its
            // __Instance still holds the released address and the wrapper must not be passed to
            // any call afterwards.
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImDrawListSharedData_destroy(__arg0);
        }
        public static void ImDrawListSharedDataSetCircleTessellationMaxError(global::welnevia.brarolin.ImGui.ImDrawListSharedData self, float max_error)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            // The float goes through unchanged; the range of accepted tolerances is decided by the
            // native setter.
            __Internal.ImDrawListSharedDataSetCircleTessellationMaxError(__arg0, max_error);
        }
        public static global::welnevia.brarolin.ImGui.ImDrawDataBuilder ImDrawDataBuilderImDrawDataBuilder()
        {
            // Same ownership rule as the shared-data constructor: each builder created here is
            // paired with exactly one ImDrawDataBuilder_destroy call.
            var __ret = global::welnevia.brarolin.ImGui.ImDrawDataBuilder.__GetOrCreateInstance(__Internal.ImDrawDataBuilderImDrawDataBuilder());
            return __ret;
        }
        public static void ImDrawDataBuilder_destroy(global::welnevia.brarolin.ImGui.ImDrawDataBuilder self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            // Releases the builder behind self; as with every destroy wrapper here, the managed
            // wrapper is not reset.
            __Internal.ImDrawDataBuilder_destroy(__arg0);
        }
        /// <summary>
        /// parent is a raw IntPtr rather than a wrapper; the native call adds the offset stored in
        /// self to it, so a parent at 1000 with offset 8 yields 1008. The result is a raw address
        /// that the caller interprets by the variable's type.
        /// </summary>
        public static global::System.IntPtr ImGuiDataVarInfoGetVarPtr(global::welnevia.brarolin.ImGui.ImGuiDataVarInfo self, global::System.IntPtr parent)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            var __ret = __Internal.ImGuiDataVarInfoGetVarPtr(__arg0, parent);
            return __ret;
        }
        /// <summary>Storage data for a single pushed style var</summary>
        public static global::welnevia.brarolin.ImGui.ImGuiStyleMod ImGuiStyleModImGuiStyleModInt(int idx, int v)
        {
            // idx is the style variable index as an int; the Int, Float and Vec2 constructors
            // differ only in the type of v, and each result is a new native object to release with
            // ImGuiStyleMod_destroy.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiStyleMod.__GetOrCreateInstance(__Internal.ImGuiStyleModImGuiStyleModInt(idx, v));
            return __ret;
        }
        public static void ImGuiStyleMod_destroy(global::welnevia.brarolin.ImGui.ImGuiStyleMod self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiStyleMod_destroy(__arg0);
        }
        /// <summary>Storage data for a single pushed style var</summary>
        public static global::welnevia.brarolin.ImGui.ImGuiStyleMod ImGuiStyleModImGuiStyleModFloat(int idx, float v)
        {
            // The float v is passed unconverted; apart from its value type this constructor
            // follows the int variant.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiStyleMod.__GetOrCreateInstance(__Internal.ImGuiStyleModImGuiStyleModFloat(idx, v));
            return __ret;
        }
        /// <summary>Storage data for a single pushed style var</summary>
        public static global::welnevia.brarolin.ImGui.ImGuiStyleMod ImGuiStyleModImGuiStyleModVec2(int idx, global::welnevia.brarolin.ImGui.ImVec2 v)
        {
            // v is taken by value, so it is null-checked and copied out of its __Instance before
            // the constructor runs; idx, a plain int, needs no check.
            if (v is null)
                throw new global::System.ArgumentNullException("v", "Cannot be null because it is passed by value.");
            var __arg1 = v.__Instance;
            var __ret = global::welnevia.brarolin.ImGui.ImGuiStyleMod.__GetOrCreateInstance(__Internal.ImGuiStyleModImGuiStyleModVec2(idx, *(global::welnevia.brarolin.ImGui.ImVec2.__Internal*) __arg1));
            return __ret;
        }
        /// <summary>Storage for ImGui::BeginComboPreview()/EndComboPreview()</summary>
        public static global::welnevia.brarolin.ImGui.ImGuiComboPreviewData ImGuiComboPreviewDataImGuiComboPreviewData()
        {
            // Allocates the combo preview storage natively; release it with
            // ImGuiComboPreviewData_destroy once it is no longer needed.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiComboPreviewData.__GetOrCreateInstance(__Internal.ImGuiComboPreviewDataImGuiComboPreviewData());
            return __ret;
        }
        public static void ImGuiComboPreviewData_destroy(global::welnevia.brarolin.ImGui.ImGuiComboPreviewData self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiComboPreviewData_destroy(__arg0);
        }
        /// <summary>Simple column measurement, currently used for MenuItem() only.. This is very short-sighted/throw-away code and NOT a generic helper.</summary>
        public static global::welnevia.brarolin.ImGui.ImGuiMenuColumns ImGuiMenuColumnsImGuiMenuColumns()
        {
            // Creates the menu column object natively; ImGuiMenuColumnsUpdate,
            // ImGuiMenuColumnsDeclColumns and ImGuiMenuColumnsCalcNextTotalWidth then all act on
            // this same address.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiMenuColumns.__GetOrCreateInstance(__Internal.ImGuiMenuColumnsImGuiMenuColumns());
            return __ret;
        }
        public static void ImGuiMenuColumns_destroy(global::welnevia.brarolin.ImGui.ImGuiMenuColumns self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiMenuColumns_destroy(__arg0);
        }
        /// <summary>
        /// spacing is a float and window_reappearing a bool marshalled as one byte; both go through
        /// unchanged.
        /// </summary>
        public static void ImGuiMenuColumnsUpdate(global::welnevia.brarolin.ImGui.ImGuiMenuColumns self, float spacing, bool window_reappearing)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiMenuColumnsUpdate(__arg0, spacing, window_reappearing);
        }
        /// <summary>
        /// The four widths are forwarded in the order icon, label, shortcut, mark, and the float
        /// from the native call is returned as is.
        /// </summary>
        public static float ImGuiMenuColumnsDeclColumns(global::welnevia.brarolin.ImGui.ImGuiMenuColumns self, float w_icon, float w_label, float w_shortcut, float w_mark)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            var __ret = __Internal.ImGuiMenuColumnsDeclColumns(__arg0, w_icon, w_label, w_shortcut, w_mark);
            return __ret;
        }
        public static void ImGuiMenuColumnsCalcNextTotalWidth(global::welnevia.brarolin.ImGui.ImGuiMenuColumns self, bool update_offsets)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            // update_offsets chooses natively whether the stored offsets change; the wrapper adds
            // no logic of its own.
            __Internal.ImGuiMenuColumnsCalcNextTotalWidth(__arg0, update_offsets);
        }
        /// <summary>Temporary storage for outgoing ImGuiInputTextState-&gt;ID == 0 (out of sight/deactivated)</summary>
        public static global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState ImGuiInputTextDeactivatedStateImGuiInputTextDeactivatedState()
        {
            // The deactivated state is a native object like the rest; its buffers can be released
            // early with ImGuiInputTextDeactivatedStateClearFreeMemory while the object survives
            // until its destroy call.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState.__GetOrCreateInstance(__Internal.ImGuiInputTextDeactivatedStateImGuiInputTextDeactivatedState());
            return __ret;
        }
        public static void ImGuiInputTextDeactivatedState_destroy(global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiInputTextDeactivatedState_destroy(__arg0);
        }
        /// <summary>
        /// Releases the state's buffers while keeping the object alive;
        /// ImGuiInputTextDeactivatedState_destroy is still the call that frees the object itself.
        /// </summary>
        public static void ImGuiInputTextDeactivatedStateClearFreeMemory(global::welnevia.brarolin.ImGui.ImGuiInputTextDeactivatedState self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiInputTextDeactivatedStateClearFreeMemory(__arg0);
        }
        /// <summary>Internal state of the currently focused/edited text input box For a given item ID, access with ImGui::GetInputTextState()</summary>
        public static global::welnevia.brarolin.ImGui.ImGuiInputTextState ImGuiInputTextStateImGuiInputTextState()
        {
            // The returned state is the object that all the ImGuiInputTextState wrappers below
            // take as self.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiInputTextState.__GetOrCreateInstance(__Internal.ImGuiInputTextStateImGuiInputTextState());
            return __ret;
        }
        public static void ImGuiInputTextState_destroy(global::welnevia.brarolin.ImGui.ImGuiInputTextState self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiInputTextState_destroy(__arg0);
        }
        /// <summary>
        /// ClearText, ClearFreeMemory and ClearSelection each reset a different part of the state
        /// in place, and none of them frees the object; that is left to
        /// ImGuiInputTextState_destroy.
        /// </summary>
        public static void ImGuiInputTextStateClearText(global::welnevia.brarolin.ImGui.ImGuiInputTextState self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiInputTextStateClearText(__arg0);
        }
        public static void ImGuiInputTextStateClearFreeMemory(global::welnevia.brarolin.ImGui.ImGuiInputTextState self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiInputTextStateClearFreeMemory(__arg0);
        }
        /// <summary>
        /// key is the native key value as an int, forwarded without validation.
        /// </summary>
        public static void ImGuiInputTextStateOnKeyPressed(global::welnevia.brarolin.ImGui.ImGuiInputTextState self, int key)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiInputTextStateOnKeyPressed(__arg0, key);
        }
        /// <summary>
        /// c is a code point held in a uint, so a character outside the 16-bit range such as
        /// U+1F600 fits, which a single C# char cannot hold.
        /// </summary>
        public static void ImGuiInputTextStateOnCharPressed(global::welnevia.brarolin.ImGui.ImGuiInputTextState self, uint c)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiInputTextStateOnCharPressed(__arg0, c);
        }
        public static void ImGuiInputTextStateCursorAnimReset(global::welnevia.brarolin.ImGui.ImGuiInputTextState self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            // Resets only the cursor animation state in the native object; text and selection are
            // untouched.
            __Internal.ImGuiInputTextStateCursorAnimReset(__arg0);
        }
        public static void ImGuiInputTextStateCursorClamp(global::welnevia.brarolin.ImGui.ImGuiInputTextState self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            // Clamps the cursor and selection natively into the current text; the wrapper passes
            // only self.
            __Internal.ImGuiInputTextStateCursorClamp(__arg0);
        }
        /// <summary>
        /// A selection whose start equals its end counts as no selection, so HasSelection is false
        /// for a collapsed selection.
        /// </summary>
        public static bool ImGuiInputTextStateHasSelection(global::welnevia.brarolin.ImGui.ImGuiInputTextState self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            var __ret = __Internal.ImGuiInputTextStateHasSelection(__arg0);
            return __ret;
        }
        public static void ImGuiInputTextStateClearSelection(global::welnevia.brarolin.ImGui.ImGuiInputTextState self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiInputTextStateClearSelection(__arg0);
        }
        /// <summary>
        /// Cursor and selection positions are returned as plain ints straight from the native
        /// state, with no conversion.
        /// </summary>
        public static int ImGuiInputTextStateGetCursorPos(global::welnevia.brarolin.ImGui.ImGuiInputTextState self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            var __ret = __Internal.ImGuiInputTextStateGetCursorPos(__arg0);
            return __ret;
        }
        public static int ImGuiInputTextStateGetSelectionStart(global::welnevia.brarolin.ImGui.ImGuiInputTextState self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            var __ret = __Internal.ImGuiInputTextStateGetSelectionStart(__arg0);
            return __ret;
        }
        public static int ImGuiInputTextStateGetSelectionEnd(global::welnevia.brarolin.ImGui.ImGuiInputTextState self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            var __ret = __Internal.ImGuiInputTextStateGetSelectionEnd(__arg0);
            return __ret;
        }
        /// <summary>
        /// SelectAll changes only the selection, leaving the text as it is.
        /// </summary>
        public static void ImGuiInputTextStateSelectAll(global::welnevia.brarolin.ImGui.ImGuiInputTextState self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiInputTextStateSelectAll(__arg0);
        }
        /// <summary>Cancel out tabbing</summary>
        public static void ImGuiInputTextStateReloadUserBufAndSelectAll(global::welnevia.brarolin.ImGui.ImGuiInputTextState self)
        {
            // Reloads the text from the user buffer and then selects all of it; the two Reload
            // wrappers below keep the selection or move to the end instead.
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiInputTextStateReloadUserBufAndSelectAll(__arg0);
        }
        public static void ImGuiInputTextStateReloadUserBufAndKeepSelection(global::welnevia.brarolin.ImGui.ImGuiInputTextState self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            // Same reload as above, but the existing selection is kept rather than replaced.
            __Internal.ImGuiInputTextStateReloadUserBufAndKeepSelection(__arg0);
        }
        public static void ImGuiInputTextStateReloadUserBufAndMoveToEnd(global::welnevia.brarolin.ImGui.ImGuiInputTextState self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            // Same reload, with the cursor placed at the end of the reloaded text.
            __Internal.ImGuiInputTextStateReloadUserBufAndMoveToEnd(__arg0);
        }
        /// <summary>Storage for SetNexWindow** functions</summary>
        public static global::welnevia.brarolin.ImGui.ImGuiNextWindowData ImGuiNextWindowDataImGuiNextWindowData()
        {
            // Creates a standalone native instance; ImGuiNextWindowDataClearFlags can reset it in
            // place and ImGuiNextWindowData_destroy frees it.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiNextWindowData.__GetOrCreateInstance(__Internal.ImGuiNextWindowDataImGuiNextWindowData());
            return __ret;
        }
        public static void ImGuiNextWindowData_destroy(global::welnevia.brarolin.ImGui.ImGuiNextWindowData self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiNextWindowData_destroy(__arg0);
        }
        public static void ImGuiNextWindowDataClearFlags(global::welnevia.brarolin.ImGui.ImGuiNextWindowData self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            // Clears the flags in place without freeing the object, so the same instance can be
            // reused afterwards.
            __Internal.ImGuiNextWindowDataClearFlags(__arg0);
        }
        /// <summary>Storage for SetNextItem** functions</summary>
        public static global::welnevia.brarolin.ImGui.ImGuiNextItemData ImGuiNextItemDataImGuiNextItemData()
        {
            // Counterpart of the next-window constructor for item data, with
            // ImGuiNextItemDataClearFlags for reuse and ImGuiNextItemData_destroy for release.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiNextItemData.__GetOrCreateInstance(__Internal.ImGuiNextItemDataImGuiNextItemData());
            return __ret;
        }
        public static void ImGuiNextItemData_destroy(global::welnevia.brarolin.ImGui.ImGuiNextItemData self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiNextItemData_destroy(__arg0);
        }
        public static void ImGuiNextItemDataClearFlags(global::welnevia.brarolin.ImGui.ImGuiNextItemData self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            // Resets the item data's flags in place; the object stays allocated.
            __Internal.ImGuiNextItemDataClearFlags(__arg0);
        }
        /// <summary>Storage for LastItem data</summary>
        public static global::welnevia.brarolin.ImGui.ImGuiLastItemData ImGuiLastItemDataImGuiLastItemData()
        {
            // Allocates the last-item storage natively; nothing is filled in by this wrapper
            // beyond what the native constructor does.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiLastItemData.__GetOrCreateInstance(__Internal.ImGuiLastItemDataImGuiLastItemData());
            return __ret;
        }
        public static void ImGuiLastItemData_destroy(global::welnevia.brarolin.ImGui.ImGuiLastItemData self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiLastItemData_destroy(__arg0);
        }
        /// <summary>Storage for error recovery</summary>
        public static global::welnevia.brarolin.ImGui.ImGuiErrorRecoveryState ImGuiErrorRecoveryStateImGuiErrorRecoveryState()
        {
            // The recovery state created here is released with ImGuiErrorRecoveryState_destroy.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiErrorRecoveryState.__GetOrCreateInstance(__Internal.ImGuiErrorRecoveryStateImGuiErrorRecoveryState());
            return __ret;
        }
        public static void ImGuiErrorRecoveryState_destroy(global::welnevia.brarolin.ImGui.ImGuiErrorRecoveryState self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiErrorRecoveryState_destroy(__arg0);
        }
        public static global::welnevia.brarolin.ImGui.ImGuiPtrOrIndex ImGuiPtrOrIndexImGuiPtrOrIndexPtr(global::System.IntPtr ptr)
        {
            // ptr is stored as given, with no conversion of the raw address. The pointer
            // constructor sets the index to -1 and the index constructor sets the pointer to null,
            // so only one of the two fields is meaningful per instance.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiPtrOrIndex.__GetOrCreateInstance(__Internal.ImGuiPtrOrIndexImGuiPtrOrIndexPtr(ptr));
            return __ret;
        }
        public static void ImGuiPtrOrIndex_destroy(global::welnevia.brarolin.ImGui.ImGuiPtrOrIndex self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            // Both ImGuiPtrOrIndex constructors produce objects that this one destroy wrapper
            // releases.
            __Internal.ImGuiPtrOrIndex_destroy(__arg0);
        }
        public static global::welnevia.brarolin.ImGui.ImGuiPtrOrIndex ImGuiPtrOrIndexImGuiPtrOrIndexInt(int index)
        {
            // index is forwarded as a plain int; a pointer-based instance comes from
            // ImGuiPtrOrIndexImGuiPtrOrIndexPtr instead.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiPtrOrIndex.__GetOrCreateInstance(__Internal.ImGuiPtrOrIndexImGuiPtrOrIndexInt(index));
            return __ret;
        }
        /// <summary>Storage for popup stacks (g.OpenPopupStack and g.BeginPopupStack)</summary>
        public static global::welnevia.brarolin.ImGui.ImGuiPopupData ImGuiPopupDataImGuiPopupData()
        {
            // The popup record is created natively and lives until ImGuiPopupData_destroy.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiPopupData.__GetOrCreateInstance(__Internal.ImGuiPopupDataImGuiPopupData());
            return __ret;
        }
        public static void ImGuiPopupData_destroy(global::welnevia.brarolin.ImGui.ImGuiPopupData self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiPopupData_destroy(__arg0);
        }
        public static global::welnevia.brarolin.ImGui.ImGuiInputEvent ImGuiInputEventImGuiInputEvent()
        {
            // Creates an input event record natively; pair it with ImGuiInputEvent_destroy.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiInputEvent.__GetOrCreateInstance(__Internal.ImGuiInputEventImGuiInputEvent());
            return __ret;
        }
        public static void ImGuiInputEvent_destroy(global::welnevia.brarolin.ImGui.ImGuiInputEvent self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiInputEvent_destroy(__arg0);
        }
        public static global::welnevia.brarolin.ImGui.ImGuiKeyRoutingData ImGuiKeyRoutingDataImGuiKeyRoutingData()
        {
            // Allocates one key routing entry natively; ImGuiKeyRoutingData_destroy releases it.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiKeyRoutingData.__GetOrCreateInstance(__Internal.ImGuiKeyRoutingDataImGuiKeyRoutingData());
            return __ret;
        }
        public static void ImGuiKeyRoutingData_destroy(global::welnevia.brarolin.ImGui.ImGuiKeyRoutingData self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiKeyRoutingData_destroy(__arg0);
        }
        /// <summary>Routing table: maintain a desired owner for each possible key-chord (key + mods), and setup owner in NewFrame() when mods are matching.
        /// Stored in main context (1 instance)
        ///</summary>
        public static global::welnevia.brarolin.ImGui.ImGuiKeyRoutingTable ImGuiKeyRoutingTableImGuiKeyRoutingTable()
        {
            // The routing table is created natively and can be reset in place with
            // ImGuiKeyRoutingTableClear before it is finally released by
            // ImGuiKeyRoutingTable_destroy.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiKeyRoutingTable.__GetOrCreateInstance(__Internal.ImGuiKeyRoutingTableImGuiKeyRoutingTable());
            return __ret;
        }
        public static void ImGuiKeyRoutingTable_destroy(global::welnevia.brarolin.ImGui.ImGuiKeyRoutingTable self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiKeyRoutingTable_destroy(__arg0);
        }
        public static void ImGuiKeyRoutingTableClear(global::welnevia.brarolin.ImGui.ImGuiKeyRoutingTable self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            // Clear resets the routing table in place; the object stays allocated.
            __Internal.ImGuiKeyRoutingTableClear(__arg0);
        }
        public static global::welnevia.brarolin.ImGui.ImGuiKeyOwnerData ImGuiKeyOwnerDataImGuiKeyOwnerData()
        {
            // Allocates a key owner record natively; ImGuiKeyOwnerData_destroy releases it.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiKeyOwnerData.__GetOrCreateInstance(__Internal.ImGuiKeyOwnerDataImGuiKeyOwnerData());
            return __ret;
        }
        public static void ImGuiKeyOwnerData_destroy(global::welnevia.brarolin.ImGui.ImGuiKeyOwnerData self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiKeyOwnerData_destroy(__arg0);
        }
        public static global::welnevia.brarolin.ImGui.ImGuiListClipperRange ImGuiListClipperRangeFromIndices(int min, int max)
        {
            // The range comes back as a value in __Internal layout, not an address.
            var __ret = __Internal.ImGuiListClipperRangeFromIndices(min, max);
            // __CreateInstance copies the returned value into a new wrapper.
            return global::welnevia.brarolin.ImGui.ImGuiListClipperRange.__CreateInstance(__ret);
        }
        public static global::welnevia.brarolin.ImGui.ImGuiListClipperRange ImGuiListClipperRangeFromPositions(float y1, float y2, int off_min, int off_max)
        {
            // Same return path as FromIndices; because the result is a copied value, no destroy
            // call exists for it.
            var __ret = __Internal.ImGuiListClipperRangeFromPositions(y1, y2, off_min, off_max);
            return global::welnevia.brarolin.ImGui.ImGuiListClipperRange.__CreateInstance(__ret);
        }
        /// <summary>Temporary clipper data, buffers shared/reused between instances</summary>
        public static global::welnevia.brarolin.ImGui.ImGuiListClipperData ImGuiListClipperDataImGuiListClipperData()
        {
            // Creates clipper data natively; ImGuiListClipperDataReset then reuses this same
            // object for a given clipper.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiListClipperData.__GetOrCreateInstance(__Internal.ImGuiListClipperDataImGuiListClipperData());
            return __ret;
        }
        public static void ImGuiListClipperData_destroy(global::welnevia.brarolin.ImGui.ImGuiListClipperData self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiListClipperData_destroy(__arg0);
        }
        /// <summary>
        /// Both arguments are pointers, so null wrappers become zero pointers, and clipper is read
        /// from its own native memory rather than copied.
        /// </summary>
        public static void ImGuiListClipperDataReset(global::welnevia.brarolin.ImGui.ImGuiListClipperData self, global::welnevia.brarolin.ImGui.ImGuiListClipper clipper)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            var __arg1 = clipper == null ? global::System.IntPtr.Zero : clipper.__Instance;
            __Internal.ImGuiListClipperDataReset(__arg0, __arg1);
        }
        /// <summary>Store data emitted by TreeNode() for usage by TreePop()
        /// - To implement ImGuiTreeNodeFlags_NavLeftJumpsBackHere: store the minimum amount of data
        /// which we can't infer in TreePop(), to perform the equivalent of NavApplyItemToResult().
        /// Only stored when the node is a potential candidate for landing on a Left arrow jump.
        ///</summary>
        public static global::welnevia.brarolin.ImGui.ImGuiNavItemData ImGuiNavItemDataImGuiNavItemData()
        {
            // Allocates an empty navigation item record; ImGuiNavItemDataClear resets it in place
            // and ImGuiNavItemData_destroy frees it.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiNavItemData.__GetOrCreateInstance(__Internal.ImGuiNavItemDataImGuiNavItemData());
            return __ret;
        }
        public static void ImGuiNavItemData_destroy(global::welnevia.brarolin.ImGui.ImGuiNavItemData self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiNavItemData_destroy(__arg0);
        }
        public static void ImGuiNavItemDataClear(global::welnevia.brarolin.ImGui.ImGuiNavItemData self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            // Resets the record's contents in place without releasing it.
            __Internal.ImGuiNavItemDataClear(__arg0);
        }
        public static global::welnevia.brarolin.ImGui.ImGuiTypingSelectState ImGuiTypingSelectStateImGuiTypingSelectState()
        {
            // Creates the typing-select state natively; ImGuiTypingSelectStateClear resets it and
            // ImGuiTypingSelectState_destroy frees it.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiTypingSelectState.__GetOrCreateInstance(__Internal.ImGuiTypingSelectStateImGuiTypingSelectState());
            return __ret;
        }
        public static void ImGuiTypingSelectState_destroy(global::welnevia.brarolin.ImGui.ImGuiTypingSelectState self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiTypingSelectState_destroy(__arg0);
        }
        public static void ImGuiTypingSelectStateClear(global::welnevia.brarolin.ImGui.ImGuiTypingSelectState self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            // Resets the state in place; the object stays allocated.
            __Internal.ImGuiTypingSelectStateClear(__arg0);
        }
        public static global::welnevia.brarolin.ImGui.ImGuiOldColumnData ImGuiOldColumnDataImGuiOldColumnData()
        {
            // Allocates one column data record natively; ImGuiOldColumnData_destroy releases it.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiOldColumnData.__GetOrCreateInstance(__Internal.ImGuiOldColumnDataImGuiOldColumnData());
            return __ret;
        }
        public static void ImGuiOldColumnData_destroy(global::welnevia.brarolin.ImGui.ImGuiOldColumnData self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiOldColumnData_destroy(__arg0);
        }
        public static global::welnevia.brarolin.ImGui.ImGuiOldColumns ImGuiOldColumnsImGuiOldColumns()
        {
            // Creates the columns object natively; it is freed separately from any column data
            // records by ImGuiOldColumns_destroy.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiOldColumns.__GetOrCreateInstance(__Internal.ImGuiOldColumnsImGuiOldColumns());
            return __ret;
        }
        public static void ImGuiOldColumns_destroy(global::welnevia.brarolin.ImGui.ImGuiOldColumns self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiOldColumns_destroy(__arg0);
        }
        /// <summary>Storage for box-selection</summary>
        public static global::welnevia.brarolin.ImGui.ImGuiBoxSelectState ImGuiBoxSelectStateImGuiBoxSelectState()
        {
            // Allocates the box-select state; ImGuiBoxSelectState_destroy releases it.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiBoxSelectState.__GetOrCreateInstance(__Internal.ImGuiBoxSelectStateImGuiBoxSelectState());
            return __ret;
        }
        public static void ImGuiBoxSelectState_destroy(global::welnevia.brarolin.ImGui.ImGuiBoxSelectState self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiBoxSelectState_destroy(__arg0);
        }
        /// <summary>Temporary storage for multi-select</summary>
        public static global::welnevia.brarolin.ImGui.ImGuiMultiSelectTempData ImGuiMultiSelectTempDataImGuiMultiSelectTempData()
        {
            // The temporary data created here can be reset with ImGuiMultiSelectTempDataClear or
            // ImGuiMultiSelectTempDataClearIO and is freed with ImGuiMultiSelectTempData_destroy.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiMultiSelectTempData.__GetOrCreateInstance(__Internal.ImGuiMultiSelectTempDataImGuiMultiSelectTempData());
            return __ret;
        }
        public static void ImGuiMultiSelectTempData_destroy(global::welnevia.brarolin.ImGui.ImGuiMultiSelectTempData self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiMultiSelectTempData_destroy(__arg0);
        }
        public static void ImGuiMultiSelectTempDataClear(global::welnevia.brarolin.ImGui.ImGuiMultiSelectTempData self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            // Clear and ClearIO reset different parts of the temporary data in place; neither
            // frees it.
            __Internal.ImGuiMultiSelectTempDataClear(__arg0);
        }
        public static void ImGuiMultiSelectTempDataClearIO(global::welnevia.brarolin.ImGui.ImGuiMultiSelectTempData self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            // Resets only the input and output portion of the temporary data, keeping the object
            // allocated.
            __Internal.ImGuiMultiSelectTempDataClearIO(__arg0);
        }
        /// <summary>Persistent storage for multi-select (as long as selection is alive)</summary>
        public static global::welnevia.brarolin.ImGui.ImGuiMultiSelectState ImGuiMultiSelectStateImGuiMultiSelectState()
        {
            // Allocates the persistent multi-select state natively; ImGuiMultiSelectState_destroy
            // releases it.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiMultiSelectState.__GetOrCreateInstance(__Internal.ImGuiMultiSelectStateImGuiMultiSelectState());
            return __ret;
        }
        public static void ImGuiMultiSelectState_destroy(global::welnevia.brarolin.ImGui.ImGuiMultiSelectState self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiMultiSelectState_destroy(__arg0);
        }
        public static global::welnevia.brarolin.ImGui.ImGuiDockNode ImGuiDockNodeImGuiDockNode(uint id)
        {
            // The id is passed as a uint straight to the native constructor; as with the other
            // constructors, the node lives until ImGuiDockNode_destroy.
            var __ret = global::welnevia.brarolin.ImGui.ImGuiDockNode.__GetOrCreateInstance(__Internal.ImGuiDockNodeImGuiDockNode(id));
            return __ret;
        }
        public static void ImGuiDockNode_destroy(global::welnevia.brarolin.ImGui.ImGuiDockNode self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            __Internal.ImGuiDockNode_destroy(__arg0);
        }
        public static bool ImGuiDockNodeIsRootNode(global::welnevia.brarolin.ImGui.ImGuiDockNode self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            // Reads self without changing it; the bool comes back through the one-byte marshalling
            // of the extern.
            var __ret = __Internal.ImGuiDockNodeIsRootNode(__arg0);
            return __ret;
        }
        public static bool ImGuiDockNodeIsDockSpace(global::welnevia.brarolin.ImGui.ImGuiDockNode self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            // Another read-only query on the node at self, returned unchanged from the native
            // call.
            var __ret = __Internal.ImGuiDockNodeIsDockSpace(__arg0);
            return __ret;
        }
        public static bool ImGuiDockNodeIsFloatingNode(global::welnevia.brarolin.ImGui.ImGuiDockNode self)
        {
            var __arg0 = self == null ? global::System.IntPtr.Zero : self.__Instance;
            // Last of the three node predicates; like the others it passes only self and returns
            // the native bool as is.
            var __ret = __Internal.ImGuiDockNodeIsFloatingNode(__arg0);
            return __ret;
        }
    }
}
