using System;
using System.Numerics;

namespace welnevia.brarolin.debugui.Interfaces
{
    /// <summary>
    /// A GUI State; IGUIApps are registered to it, it is shared between all of them (though any implementation
    /// may define more interfaces extending this one for more specific functionality i.e. systems with more than one window)
    /// </summary>
    public interface IGUIState
    {
        /// <summary>
        /// Register an app to this state
        /// </summary>
        /// <param name="program">The program to register</param>
        public void Register(IGUIApp program);

        /// <summary>
        /// Unregister an app from this state
        /// </summary>
        /// <param name="program">The program to unregister</param>
        public void Unregister(IGUIApp program);

        /// <summary>
        /// Get the window size for the entire system
        /// </summary>
        /// <returns>The full size of the surface all apps are drawn on</returns>
        public Vector2 GetSurfaceSize();

        /// <summary>
        /// Add a font to the GUI Library. Note that these are permanently added, there is no way to remove
        /// fonts once added
        /// </summary>
        /// <param name="Path">The path to the font file</param>
        /// <param name="fontSize">The size of the font to add</param>
        /// <returns>The pointer to the font</returns>
        public IntPtr AddFont(string Path, float fontSize);

        /// <summary>
        /// Gets a font from the GUI Library
        /// </summary>
        /// <param name="Name">Name of the font</param>
        /// <returns>The pointer to the font</returns>
        public IntPtr GetFont(string Name);

    }
}
