/*
 * Declares only the 12-byte __Internal layout: an int Button, Down stored as one byte, then an
 * ImGuiMouseSource value.
 */
namespace welnevia.brarolin.ImGui
{
    using System.Runtime.InteropServices;

    public unsafe class ImGuiInputEventMouseButton
    {
        [StructLayout(LayoutKind.Sequential, Size = 12)]
        public struct __Internal
        {
            public int Button;

            public byte Down;

            public global::welnevia.brarolin.ImGui.ImGuiMouseSource MouseSource;
        }
    }
}
