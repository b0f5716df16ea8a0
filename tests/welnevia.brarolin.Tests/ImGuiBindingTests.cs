/*
 * Calls the ImGui binding's static entry points against the loaded cimgui library and checks what
 * comes back. Small helpers write vectors and rectangles straight into the native blocks of new
 * wrappers and read the corners back out. The tests cover export resolution, null checks on
 * by-value wrappers, string marshalling, allocator hooks, storage, the text buffer and filter,
 * geometry, bit arrays, colors, clipper ranges, alpha tables and a native constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using welnevia.brarolin.ImGui;
using Xunit;
using Api = welnevia.brarolin.ImGui.ImGui;

namespace welnevia.brarolin.Tests
{
    /// <summary>The binding's static calls, run on the native stand-in in stubs/cimgui.</summary>
    public unsafe class ImGuiBindingTests
    {
        static ImVec2 Vec2(float x, float y)
        {
            // Sets both fields directly in the native block that the new wrapper allocates, so the
            // result can be passed as a by-value argument.
            var v = new ImVec2();
            *(ImVec2.__Internal*) v.__Instance = new ImVec2.__Internal { x = x, y = y };
            return v;
        }

        static ImRect Rect(float x0, float y0, float x1, float y1)
        {
            var r = new ImRect();
            ((ImRect.__Internal*) r.__Instance)->Min = new ImVec2.__Internal { x = x0, y = y0 };
            ((ImRect.__Internal*) r.__Instance)->Max = new ImVec2.__Internal { x = x1, y = y1 };
            return r;
        }

        /// <summary>
        /// Returns Min.x, Min.y, Max.x and Max.y in that order, the form the rectangle assertions
        /// compare against.
        /// </summary>
        static float[] Corners(ImRect r)
        {
            var i = (ImRect.__Internal*) r.__Instance;
            return new[] { i->Min.x, i->Min.y, i->Max.x, i->Max.y };
        }

        [Fact]
        public void EveryImportResolvesInTheLoadedNativeLibrary()
        {
            // Loads the library relative to the binding's assembly, then checks that each
            // DllImport entry point on Api.__Internal is an export. The count of 578 pins how many
            // imports are declared, so adding or removing an import must update it.
            var handle = NativeLibrary.Load("cimgui", typeof(Api).Assembly, null);
            var entries = typeof(Api.__Internal).GetMethods(BindingFlags.Public | BindingFlags.Static)
                .Select(m => m.GetCustomAttribute<DllImportAttribute>()?.EntryPoint).Where(e => e != null).ToList();
            Assert.Equal(578, entries.Count);
            Assert.DoesNotContain(entries, e => !NativeLibrary.TryGetExport(handle, e, out _));
        }

        [Fact]
        public void NullWrapperPassedByValue_IsRefusedBeforeTheNativeCall()
        {
            // The parameter name in each exception shows which by-value argument was refused.
            Assert.Equal("pos", Assert.Throws<ArgumentNullException>(() => Api.DockBuilderSetNodePos(1, null)).ParamName);
            using var rect = new ImRect();
            Assert.Equal("p", Assert.Throws<ArgumentNullException>(() => Api.ImRectContainsVec2(rect, null)).ParamName);
        }

        [Fact]
        public void Clipboard_RoundTripsNonAsciiText()
        {
            // Characters outside ASCII check that the text is encoded and decoded the same way in
            // both directions.
            Api.SetClipboardText("Grüße, 世界");
            Assert.Equal("Grüße, 世界", Api.GetClipboardText());
        }

        [Fact]
        public void AllocatorHooks_AreWhatMemAllocAndMemFreeCall()
        {
            var calls = new List<string>();
            // Each hook logs its size and user data, so the final assertion shows the pointer 42
            // reaching both calls.
            ImGuiMemAllocFunc alloc = (size, userData) => { calls.Add($"alloc {size} {userData}"); return Marshal.AllocHGlobal(size); };
            ImGuiMemFreeFunc free = (ptr, userData) => { calls.Add($"free {userData}"); Marshal.FreeHGlobal(ptr); };
            Api.SetAllocatorFunctions(alloc, free, (IntPtr) 42);
            try
            {
                Api.MemFree(Api.MemAlloc((IntPtr) 16));
                IntPtr userData;
                // Passing null for both function outputs asks for the user data pointer only.
                Api.GetAllocatorFunctions(null, null, &userData);
                Assert.Equal((IntPtr) 42, userData);
            }
            finally
            {
                // The hooks are reset while the delegates are still reachable, so native code
                // never calls collected delegates; KeepAlive holds them until this point.
                Api.SetAllocatorFunctions(null, null, IntPtr.Zero);
                GC.KeepAlive(alloc);
                GC.KeepAlive(free);
            }
            Assert.Equal(new[] { "alloc 16 42", "free 42" }, calls);
        }

        [Fact]
        public void StorageTextBufferAndTextFilter_WorkOnTheirNativeData()
        {
            // The native block is zeroed on the next line, so the storage starts with no entries.
            using var storage = new ImGuiStorage();
            *(ImGuiStorage.__Internal*) storage.__Instance = default;
            Api.ImGuiStorageSetInt(storage, 7, 70);
            Api.ImGuiStorageSetBool(storage, 3, true);
            Api.ImGuiStorageSetFloat(storage, 5, 1.5f);
            Api.ImGuiStorageSetVoidPtr(storage, 9, (IntPtr) 0x1234);
            Assert.Equal(70, Api.ImGuiStorageGetInt(storage, 7, -1));
            Assert.True(Api.ImGuiStorageGetBool(storage, 3, false));
            Assert.Equal(1.5f, Api.ImGuiStorageGetFloat(storage, 5, 0));
            Assert.Equal((IntPtr) 0x1234, Api.ImGuiStorageGetVoidPtr(storage, 9));
            // Key 100 was never set, so the default -1 comes back.
            Assert.Equal(-1, Api.ImGuiStorageGetInt(storage, 100, -1));
            // GetIntRef inserts key 11 with the default 5 and returns a pointer to its slot.
            // Writing 6 through that pointer changes the stored value, and key 7 still holds 70
            // afterwards.
            var slot = Api.ImGuiStorageGetIntRef(storage, 11, 5);
            Assert.Equal(5, *slot);
            *slot = 6;
            Assert.Equal(6, Api.ImGuiStorageGetInt(storage, 11, 0));
            Assert.Equal(70, Api.ImGuiStorageGetInt(storage, 7, -1));
            Api.ImGuiStorageClear(storage);

            var buffer = Api.ImGuiTextBufferImGuiTextBuffer();
            Api.ImGuiTextBuffer_append(buffer, "abc", null);
            Api.ImGuiTextBuffer_append(buffer, "dé", null);
            // Size counts bytes: "abc" is 3 and "dé" is 3 in UTF-8, where é takes two bytes, for a
            // total of 6.
            Assert.Equal(6, Api.ImGuiTextBuffer_size(buffer));
            Assert.Equal("abcdé", Api.ImGuiTextBuffer_c_str(buffer));
            Api.ImGuiTextBuffer_destroy(buffer);

            // Terms are comma-separated, a leading minus marks an exclusion, and matching ignores
            // case. So "a FOOd" passes, "foo bar" fails on the exclusion, and "baz" fails because
            // it matches no inclusion term.
            var filter = Api.ImGuiTextFilterImGuiTextFilter("-bar, foo");
            Assert.True(Api.ImGuiTextFilterPassFilter(filter, "a FOOd", null));
            Assert.False(Api.ImGuiTextFilterPassFilter(filter, "foo bar", null));
            Assert.False(Api.ImGuiTextFilterPassFilter(filter, "baz", null));
            Api.ImGuiTextFilter_destroy(filter);
            // With only an exclusion, any text passes unless it contains the excluded term, again
            // ignoring case.
            var exclusions = Api.ImGuiTextFilterImGuiTextFilter("-bar");
            Assert.True(Api.ImGuiTextFilterPassFilter(exclusions, "baz", null));
            Assert.False(Api.ImGuiTextFilterPassFilter(exclusions, "BAR", null));
            Api.ImGuiTextFilter_destroy(exclusions);
        }

        [Fact]
        public void RectBitArrayAndColor_ComputeFromTheirArguments()
        {
            using var rect = Rect(0, 0, 10, 10);
            Assert.True(Api.ImRectContainsVec2(rect, Vec2(5, 5)));
            // The max edge counts as outside: x = 10 lies on it, and a rectangle that starts at x
            // = 10 only touches this one, so there is neither containment nor overlap.
            Assert.False(Api.ImRectContainsVec2(rect, Vec2(10, 5)));
            Assert.True(Api.ImRectOverlaps(rect, Rect(5, 5, 15, 15)));
            Assert.False(Api.ImRectOverlaps(rect, Rect(10, 0, 15, 15)));
            Api.ImRectExpandFloat(rect, 1);
            Api.ImRectTranslate(rect, Vec2(1, 2));
            // Expanding by 1 gives (-1, -1, 11, 11), and translating by (1, 2) then gives (0, 1,
            // 12, 13).
            Assert.Equal(new float[] { 0, 1, 12, 13 }, Corners(rect));
            // Clipping keeps the larger mins and the smaller maxes, giving (2, 2, 12, 13). GetBR
            // then writes the bottom-right corner into br, so its x is 12.
            Api.ImRectClipWith(rect, Rect(2, 2, 20, 20));
            using var br = new ImVec2();
            Api.ImRectGetBR(br, rect);
            Assert.Equal(new float[] { 2, 2, 12, 13 }, Corners(rect));
            Assert.Equal(12, ((ImVec2.__Internal*) br.__Instance)->x);
            Assert.Equal(float.MaxValue, Api.GET_FLT_MAX());

            var bits = new uint[2];
            // The range stops before 34, so bits 30 to 33 are set. Bits 30 and 31 of word 0 give
            // 0xC0000000, and bits 32 and 33 fall into word 1 as 0x3.
            Api.ImBitArraySetBitRange(ref bits[0], 30, 34);
            Assert.Equal(new uint[] { 0xC0000000, 0x3 }, bits);
            Api.ImBitArrayClearBit(ref bits[0], 33);
            Assert.True(Api.ImBitArrayTestBit(ref bits[0], 32));
            Assert.False(Api.ImBitArrayTestBit(ref bits[0], 33));

            // ImGui packs red in the low byte and alpha in the high byte, so this value reads back
            // as opaque red (1, 0, 0, 1).
            var color = Api.ImColorImColorU32(0xFF0000FF);
            Assert.Equal(new ImVec4.__Internal { x = 1, y = 0, z = 0, w = 1 }, ((ImColor.__Internal*) color.__Instance)->Value);
            // Hue 1/3 at full saturation and value is pure green, and alpha is set to 0.5 in the
            // same call.
            Api.ImColorSetHSV(color, 1 / 3f, 1, 1, 0.5f);
            Assert.Equal(new ImVec4.__Internal { x = 0, y = 1, z = 0, w = 0.5f }, ((ImColor.__Internal*) color.__Instance)->Value);
            // The result is written into color: hue 0.5 at value 0.5 is cyan at half intensity,
            // (0, 0.5, 0.5).
            Api.ImColorHSV(color, 0.5f, 1, 0.5f, 1);
            Assert.Equal(new ImVec4.__Internal { x = 0, y = 0.5f, z = 0.5f, w = 1 }, ((ImColor.__Internal*) color.__Instance)->Value);
            Api.ImColor_destroy(color);
        }

        [Fact]
        public void ClipperRangesAndAlphaHelpers_ComeBackFromTheirArguments()
        {
            // FromIndices leaves the position conversion flag and both offsets at zero.
            // FromPositions truncates 12.7 and 96.2 to 12 and 96, sets the flag, and keeps the
            // offsets -1 and 2.
            using var indices = Api.ImGuiListClipperRangeFromIndices(3, 7);
            var byIndex = *(ImGuiListClipperRange.__Internal*) indices.__Instance;
            Assert.Equal((3, 7, 0, 0, 0), (byIndex.Min, byIndex.Max, byIndex.PosToIndexConvert, byIndex.PosToIndexOffsetMin, byIndex.PosToIndexOffsetMax));
            using var positions = Api.ImGuiListClipperRangeFromPositions(12.7f, 96.2f, -1, 2);
            var byPosition = *(ImGuiListClipperRange.__Internal*) positions.__Instance;
            Assert.Equal((12, 96, 1, -1, 2), (byPosition.Min, byPosition.Max, byPosition.PosToIndexConvert, byPosition.PosToIndexOffsetMin, byPosition.PosToIndexOffsetMax));

            var table = new byte[256];
            // Each entry is its index times 2, capped at 255: index 10 gives 20 and index 128
            // gives 255.
            Api.ImFontAtlasBuildMultiplyCalcLookupTable(table, 2);
            Assert.Equal((20, 255), (table[10], table[128]));
            var pixels = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 200 };
            // The pixels form a 3 by 3 image with stride 3. The 2 by 2 rectangle at (1, 1) covers
            // indices 4, 5, 7 and 8, which map through the table to 10, 12, 16 and 255; the other
            // pixels stay as they were.
            fixed (byte* p = pixels)
                Api.ImFontAtlasBuildMultiplyRectAlpha8(table, p, 1, 1, 2, 2, 3);
            Assert.Equal(new byte[] { 1, 2, 3, 4, 10, 12, 7, 16, 255 }, pixels);
        }

        [Fact]
        public void NativeConstructorAndDestroy_WrapAZeroedNativeBlock()
        {
            // The native constructor returns a wrapper over a zeroed block, so Alpha reads 0, and
            // destroy releases the block.
            var style = Api.ImGuiStyleImGuiStyle();
            Assert.NotEqual(IntPtr.Zero, style.__Instance);
            Assert.Equal(0, ((ImGuiStyle.__Internal*) style.__Instance)->Alpha);
            Api.ImGuiStyle_destroy(style);
        }
    }
}
