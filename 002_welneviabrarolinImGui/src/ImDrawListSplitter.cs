/*
 * Mirrors a 24-byte native layout: _Current and _Count ints at offsets 0 and 4, then _Channels
 * from offset 8.
 */
namespace welnevia.brarolin.ImGui
{
    using System.Runtime.InteropServices;

    public unsafe class ImDrawListSplitter
    {
        [StructLayout(LayoutKind.Sequential, Size = 24)]
        public struct __Internal
        {
            public int _Current;

            public int _Count;

            public global::welnevia.brarolin.ImGui.ImVectorImDrawChannel.__Internal _Channels;
        }
    }
}
