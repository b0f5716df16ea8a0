/*
 * Declares a 16-byte native layout holding an inline fixed array of four floats named color.
 */
namespace welnevia.brarolin.ImGui
{
    using System.Runtime.InteropServices;

    public unsafe class VkClearValue
    {
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public unsafe struct __Internal
        {
            public fixed float color[4];
        }
    }
}
