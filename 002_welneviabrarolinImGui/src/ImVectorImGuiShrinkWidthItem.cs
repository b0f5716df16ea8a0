/*
 * Fixes a 16-byte sequential native layout: int Size at offset 0, int Capacity at 4, pointer Data
 * at 8.
 */
namespace welnevia.brarolin.ImGui
{
    using System.Runtime.InteropServices;

    public unsafe class ImVectorImGuiShrinkWidthItem
    {
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public int Size;

            public int Capacity;

            public global::System.IntPtr Data;
        }
    }
}
