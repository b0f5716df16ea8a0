/*
 * Declares a 40-byte native layout, with no wrapper logic, combining a table vector, a storage map
 * and two int fields, FreeIdx and AliveCount.
 */
namespace welnevia.brarolin.ImGui
{
    using System.Runtime.InteropServices;

    public unsafe class ImPoolImGuiTable
    {
        [StructLayout(LayoutKind.Sequential, Size = 40)]
        public struct __Internal
        {
            public global::welnevia.brarolin.ImGui.ImVectorImGuiTable.__Internal Buf;

            public global::welnevia.brarolin.ImGui.ImGuiStorage.__Internal Map;

            public int FreeIdx;

            public int AliveCount;
        }
    }
}
