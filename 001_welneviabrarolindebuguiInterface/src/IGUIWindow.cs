using System.Numerics;

namespace welnevia.brarolin.debugui.Interfaces
{
    /// <summary>
    /// Base interface type for windows attached to an IGUIApp
    /// </summary>
    public interface IGUIWindow
    {
        /// <summary>
        /// Title of this window, used for the title as well as in the GUI Apps Windows list
        /// </summary>
        public string Title { get; }

        /// <summary>
        /// Is this window currently shown?
        /// </summary>
        public bool IsOpen { get; set; }

        /// <summary>
        /// The size the window should be on opening
        /// </summary>
        public Vector2 StartSize { get; }

        /// <summary>
        /// The Position the window starts at
        /// </summary>
        public Vector2 StartPos { get; }

        /// <summary>
        /// Can the window be closed by the user 
        /// </summary>
        public bool CanClose { get; }

        /// <summary>
        /// The Contents of this window;
        /// </summary>
        public void DrawContents();

        /// <summary>
        /// Close this window
        /// </summary>
        public bool Close();

    }
}
