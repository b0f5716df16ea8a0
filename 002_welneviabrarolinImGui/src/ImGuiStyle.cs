/*
 * Exposes a 1192-byte native style record through a disposable wrapper that either owns an
 * unmanaged block or views one owned elsewhere. Owned blocks come from the parameterless
 * constructor, the copy constructor or __CreateInstance given a struct value. Each of these is
 * entered in a static map keyed by address and is freed by Dispose or the finalizer.
 * __GetOrCreateInstance reuses a still-live recorded wrapper before building a new one.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
namespace welnevia.brarolin.ImGui
{
    /// <summary>Runtime data for styling/colors</summary>
    public unsafe class ImGuiStyle : IDisposable
    {
        /// <summary>
        /// There is one static dictionary for this class alone, shared across threads, and
        /// ConcurrentDictionary keeps concurrent records and removals consistent.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImGuiStyle>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImGuiStyle>>();

        protected bool __ownsNativeInstance;

        /// <summary>
        /// This is zero after Dispose, or when the wrapper was built over a null pointer.
        /// </summary>
        public IntPtr __Instance { get; protected set; }

        internal static void __RecordNativeToManagedMapping(IntPtr native, ImGuiStyle managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiStyle>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImGuiStyle managed)
        {
            managed = null;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
        }

        internal static ImGuiStyle __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            // The result neither owns the memory nor is recorded, so the owner of the address must
            // keep it valid while the wrapper is in use.
            return new ImGuiStyle(native.ToPointer(), skipVTables);
        }

        internal static ImGuiStyle __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            // A hit returns the existing object, so two lookups of a recorded, still-live address
            // yield the same reference.
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static ImGuiStyle __CreateInstance(ImGuiStyle.__Internal native, bool skipVTables = false)
        {
            return new ImGuiStyle(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiStyle.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiStyle.__Internal));
            *(ImGuiStyle.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// The chained constructor runs first and sets __Instance to the copied block. This body
        /// then claims ownership and records the mapping.
        /// </summary>
        private ImGuiStyle(ImGuiStyle.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiStyle(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at zero, giving a wrapper that Dispose skips.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ImGuiStyle()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiStyle.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiStyle(ImGuiStyle _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiStyle.__Internal));
            __ownsNativeInstance = true;
            // The copy that follows is byte-for-byte over all 1192 bytes, so the inline Colors
            // buffer is duplicated along with the scalar fields.
            __RecordNativeToManagedMapping(__Instance, this);
            *(ImGuiStyle.__Internal*) __Instance = *(ImGuiStyle.__Internal*) _0.__Instance;
        }

        ~ImGuiStyle()
        {
            // This runs only for wrappers that were not disposed, since Dispose suppresses
            // finalization. Owned memory is still freed here.
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // Non-owning wrappers only detach from the map, and the memory they point at is left
            // to its owner.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }

        /// <summary>
        /// Size pins the struct at 1192 bytes, and sizeof(__Internal) yields that figure, which is
        /// what every owning constructor allocates.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 1192)]
        public struct __Internal
        {
            public float Alpha;

            public float DisabledAlpha;

            public ImVec2.__Internal WindowPadding;

            public float WindowRounding;

            public float WindowBorderSize;

            public ImVec2.__Internal WindowMinSize;

            public ImVec2.__Internal WindowTitleAlign;

            public ImGuiDir WindowMenuButtonPosition;

            public float ChildRounding;

            public float ChildBorderSize;

            public float PopupRounding;

            public float PopupBorderSize;

            public ImVec2.__Internal FramePadding;

            public float FrameRounding;

            public float FrameBorderSize;

            public ImVec2.__Internal ItemSpacing;

            public ImVec2.__Internal ItemInnerSpacing;

            public ImVec2.__Internal CellPadding;

            public ImVec2.__Internal TouchExtraPadding;

            public float IndentSpacing;

            public float ColumnsMinSpacing;

            public float ScrollbarSize;

            public float ScrollbarRounding;

            public float GrabMinSize;

            public float GrabRounding;

            public float LogSliderDeadzone;

            public float TabRounding;

            public float TabBorderSize;

            public float TabMinWidthForCloseButton;

            public float TabBarBorderSize;

            public float TabBarOverlineSize;

            public float TableAngledHeadersAngle;

            public ImVec2.__Internal TableAngledHeadersTextAlign;

            public ImGuiDir ColorButtonPosition;

            public ImVec2.__Internal ButtonTextAlign;

            public ImVec2.__Internal SelectableTextAlign;

            public float SeparatorTextBorderSize;

            public ImVec2.__Internal SeparatorTextAlign;

            public ImVec2.__Internal SeparatorTextPadding;

            public ImVec2.__Internal DisplayWindowPadding;

            public ImVec2.__Internal DisplaySafeAreaPadding;

            public float DockingSeparatorSize;

            public float MouseCursorScale;

            /// <summary>
            /// These three fields are single bytes. CurveTessellationTol after them is realigned to
            /// the next 4-byte boundary, which leaves one byte of padding.
            /// </summary>
            public byte AntiAliasedLines;

            public byte AntiAliasedLinesUseTex;

            public byte AntiAliasedFill;

            public float CurveTessellationTol;

            public float CircleTessellationMaxError;

            /// <summary>
            /// Colors is an inline 928-byte buffer, not a pointer, so assigning or copying the
            /// struct carries the color data with it.
            /// </summary>
            public fixed byte Colors[928];

            public float HoverStationaryDelay;

            public float HoverDelayShort;

            public float HoverDelayNormal;

            public int HoverFlagsForTooltipMouse;

            public int HoverFlagsForTooltipNav;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiStyle@@QEAA@AEBU0@@Z")]
            public static extern IntPtr cctor(IntPtr __instance, IntPtr _0);
        }
    }
}
