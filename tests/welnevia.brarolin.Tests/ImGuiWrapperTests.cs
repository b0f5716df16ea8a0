/*
 * Checks how the generated wrappers handle native memory and layout. A wrapper built with new
 * allocates, owns and registers its block, one built on a pointer only borrows it, and Dispose
 * frees only owned memory. The copy constructor duplicates strings the source owns and shares
 * borrowed ones, and raw byte reads pin where bitfields and byte flags sit.
 */
using System;
using System.Runtime.InteropServices;
using welnevia.brarolin.ImGui;
using Xunit;

namespace welnevia.brarolin.Tests
{
    public unsafe class ImGuiWrapperTests
    {
        [Fact]
        public void NewOwnsAndRecords_PointerBorrows_DisposeFreesOnlyWhatItOwns()
        {
            var owned = new ImVec2();
            ((ImVec2.__Internal*) owned.__Instance)->x = 3;
            // The new wrapper is registered under its pointer, so lookup returns the same object;
            // a zero pointer gives null.
            Assert.Same(owned, ImVec2.__GetOrCreateInstance(owned.__Instance));
            Assert.Null(ImVec2.__GetOrCreateInstance(IntPtr.Zero));

            var borrowed = new ImVec2((void*) owned.__Instance);
            Assert.Equal(owned.__Instance, borrowed.__Instance);
            // Disposing the borrowing wrapper leaves the memory alone, so x still reads 3 through
            // the owner, whose Dispose then frees the block and zeroes __Instance.
            borrowed.Dispose();
            Assert.Equal(3, ((ImVec2.__Internal*) owned.__Instance)->x);
            owned.Dispose();
            Assert.Equal(IntPtr.Zero, owned.__Instance);

            using var shared = new ImDrawListSharedData();
            var arc = (ImVec2.__Internal*) &((ImDrawListSharedData.__Internal*) shared.__Instance)->ArcFastVtx;
            Assert.Equal((1, 0, 1), (arc[0].x, arc[0].y, MathF.Round(arc[12].y, 5)));
            Assert.Equal(IntPtr.Zero, ((ImDrawListSharedData.__Internal*) shared.__Instance)->Font);
        }

        [Fact]
        public void Copy_CopiesTheStringsItsSourceOwns_AndSharesBorrowedOnes()
        {
            var borrowedName = Marshal.StringToCoTaskMemUTF8("imgui_log.txt");
            var source = new ImGuiIO();
            *(ImGuiIO.__Internal*) source.__Instance = default;
            // Setting the property makes the wrapper own its copy of the string, while LogFilename
            // is written raw into the block and so stays borrowed.
            source.IniFilename = "imgui.ini";
            ((ImGuiIO.__Internal*) source.__Instance)->LogFilename = borrowedName;

            var copy = new ImGuiIO(source);
            // The copy gets its own IniFilename pointer but shares the LogFilename pointer, which
            // is why both still read back after the source is disposed.
            Assert.NotEqual(((ImGuiIO.__Internal*) source.__Instance)->IniFilename, ((ImGuiIO.__Internal*) copy.__Instance)->IniFilename);
            Assert.Equal(borrowedName, ((ImGuiIO.__Internal*) copy.__Instance)->LogFilename);

            source.Dispose();
            Assert.Equal("imgui.ini", copy.IniFilename);
            Assert.Equal("imgui_log.txt", copy.LogFilename);
            copy.Dispose();
            // Neither wrapper owns the borrowed name, so the test frees it last.
            Marshal.FreeCoTaskMem(borrowedName);
        }

        [Fact]
        public void BitFieldsAndByteFlags_KeepToTheirOwnBitsOfTheNativeLayout()
        {
            var window = new ImGuiWindow.__Internal { SetWindowPosVal = new ImVec2.__Internal { x = 5, y = 6 } };
            window.SetWindowPosAllowFlags = 1;
            window.SetWindowSizeAllowFlags = 2;
            window.SetWindowCollapsedAllowFlags = 4;
            window.SetWindowDockAllowFlags = 8;
            window.DockIsActive = 1;
            window.DockTabWantClose = 1;
            var raw = (byte*) &window;
            // The four allow-flag fields are single bytes starting at offset 292, and writing them
            // leaves SetWindowPosVal intact.
            Assert.Equal(new byte[] { 1, 2, 4, 8 }, new ReadOnlySpan<byte>(raw + 292, 4).ToArray());
            Assert.Equal(5, window.SetWindowPosVal.x);
            // DockIsActive is bit 0 and DockTabWantClose is bit 3 of the byte at offset 1093, and
            // clearing one bit leaves its neighbours as they were.
            Assert.Equal(0b1001, raw[1093]);
            window.DockIsActive = 0;
            Assert.Equal((0, 0, 0, 1), (window.DockIsActive, window.DockNodeIsVisible, window.DockTabIsVisible, window.DockTabWantClose));

            var column = new ImGuiTableColumnSettings.__Internal { SortDirection = 2, IsEnabled = 1, IsStretch = 1 };
            // SortDirection 2 fills the low two bits as 0b10, IsEnabled is bit 2 and IsStretch is
            // bit 3, which gives 0b1110 in byte 14.
            Assert.Equal(0b1110, ((byte*) &column)[14]);
            column.IsEnabled = 0;
            Assert.Equal((2, 0, 1), (column.SortDirection, column.IsEnabled, column.IsStretch));
        }
    }
}
