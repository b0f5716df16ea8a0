/*
 * Declares only the 28-byte __Internal layout: nine one-byte fields, then an int. Sequential
 * layout aligns the int to offset 12 after three padding bytes, and Size sets the total at 28.
 */
namespace welnevia.brarolin.ImGui
{
    using System.Runtime.InteropServices;

    public unsafe class ImGuiMetricsConfig
    {
        [StructLayout(LayoutKind.Sequential, Size = 28)]
        public struct __Internal
        {
            public byte ShowDebugLog;

            public byte ShowIDStackTool;

            public byte ShowWindowsRects;

            public byte ShowWindowsBeginOrder;

            public byte ShowTablesRects;

            public byte ShowDrawCmdMesh;

            public byte ShowDrawCmdBoundingBoxes;

            public byte ShowTextEncodingViewer;

            public byte ShowDockingNodes;

            public int ShowWindowsRectsType;
        }
    }
}
