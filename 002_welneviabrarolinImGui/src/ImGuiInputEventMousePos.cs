/*
 * Declares only the 12-byte __Internal layout: PosX and PosY as floats, followed by an
 * ImGuiMouseSource value.
 */
namespace welnevia.brarolin.ImGui
{
    using System.Runtime.InteropServices;

    public unsafe class ImGuiInputEventMousePos
    {
        [StructLayout(LayoutKind.Sequential, Size = 12)]
        public struct __Internal
        {
            public float PosX;

            public float PosY;

            public global::welnevia.brarolin.ImGui.ImGuiMouseSource MouseSource;
        }
    }
}
