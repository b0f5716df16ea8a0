/*
 * Mirrors a native 32-byte layout holding eight inline uint values named Colors.
 */
namespace welnevia.brarolin.ImGui
{
    using System.Runtime.InteropServices;

    public unsafe class ImGuiWindowDockStyle
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        public unsafe struct __Internal
        {
            public fixed uint Colors[8];
        }
    }
}
