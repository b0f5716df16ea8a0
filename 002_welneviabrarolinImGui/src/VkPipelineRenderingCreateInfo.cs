/*
 * Declares only a fixed 40-byte sequential layout of seven fields for exchange with native code.
 */
namespace welnevia.brarolin.ImGui
{
    using System.Runtime.InteropServices;

    public unsafe class VkPipelineRenderingCreateInfo
    {
        /// <summary>
        /// With 8-byte pointers the fields fall at offsets 0, 8, 16, 20, 24, 32 and 36.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 40)]
        public struct __Internal
        {
            public int sType;

            public global::System.IntPtr pNext;

            public uint viewMask;

            public uint colorAttachmentCount;

            public global::System.IntPtr pColorAttachmentFormats;

            public int depthAttachmentFormat;

            public int stencilAttachmentFormat;
        }
    }
}
