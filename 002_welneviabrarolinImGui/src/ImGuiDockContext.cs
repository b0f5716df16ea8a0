/*
 * Mirrors a 56-byte native layout whose declared content is a Nodes storage struct at offset 0.
 */
namespace welnevia.brarolin.ImGui
{
    using System.Runtime.InteropServices;

    public unsafe class ImGuiDockContext
    {
        [StructLayout(LayoutKind.Sequential, Size = 56)]
        public struct __Internal
        {
            public global::welnevia.brarolin.ImGui.ImGuiStorage.__Internal Nodes;
        }
    }
}
