/*
 * Mirrors a 20-byte native block as five 32-bit words, giving 160 bits of Storage in sequential
 * layout.
 */
namespace welnevia.brarolin.ImGui
{
    using System.Runtime.InteropServices;

    public unsafe class ImBitArrayImGuiKeyNamedKeyCOUNT__lessImGuiKeyNamedKeyBEGIN
    {
        [StructLayout(LayoutKind.Sequential, Size = 20)]
        public unsafe struct __Internal
        {
            public fixed uint Storage[5];
        }
    }
}
