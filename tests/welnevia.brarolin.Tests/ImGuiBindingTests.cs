using System;
using welnevia.brarolin.ImGui;
using Xunit;

namespace welnevia.brarolin.Tests
{
    public unsafe class ImGuiBindingTests
    {
        [Fact]
        public void NullWrapperPassedByValue_IsRefusedBeforeTheNativeCall()
        {
            Assert.Equal("pos", Assert.Throws<ArgumentNullException>(() => ImGui.ImGui.DockBuilderSetNodePos(1, null)).ParamName);
            using var rect = new ImRect();
            Assert.Equal("p", Assert.Throws<ArgumentNullException>(() => ImGui.ImGui.ImRectContainsVec2(rect, null)).ParamName);
        }
    }
}
