/*
 * Declares only an 8-byte sequential layout: format at offset 0, colorSpace at offset 4.
 */
namespace welnevia.brarolin.ImGui
{
    using System.Runtime.InteropServices;

    public unsafe class VkSurfaceFormatKHR
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        public struct __Internal
        {
            public int format;

            public int colorSpace;
        }
    }
}
