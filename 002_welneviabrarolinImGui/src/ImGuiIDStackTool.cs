/*
 * Declares only the 56-byte __Internal layout, whose Results field embeds an
 * ImVectorImGuiStackLevelInfo layout by value rather than through a pointer.
 */
namespace welnevia.brarolin.ImGui
{
    using System.Runtime.InteropServices;

    public unsafe class ImGuiIDStackTool
    {
        [StructLayout(LayoutKind.Sequential, Size = 56)]
        public struct __Internal
        {
            public int LastActiveFrame;

            public int StackLevel;

            public uint QueryId;

            public global::welnevia.brarolin.ImGui.ImVectorImGuiStackLevelInfo.__Internal Results;
        }
    }
}
