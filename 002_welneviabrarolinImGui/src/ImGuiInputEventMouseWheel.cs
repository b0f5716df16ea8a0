/*
 * Declares only the 12-byte __Internal layout: WheelX and WheelY as floats, followed by an
 * ImGuiMouseSource value.
 */
namespace welnevia.brarolin.ImGui
{
    using System.Runtime.InteropServices;

    public unsafe class ImGuiInputEventMouseWheel
    {
        [StructLayout(LayoutKind.Sequential, Size = 12)]
        public struct __Internal
        {
            public float WheelX;

            public float WheelY;

            public global::welnevia.brarolin.ImGui.ImGuiMouseSource MouseSource;
        }
    }
}
