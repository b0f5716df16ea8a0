using System;
using System.Collections.Generic;
using System.Numerics;

namespace welnevia.brarolin.debugui.Interfaces
{
    /// <summary>
    /// The core interface for GUI Apps
    /// </summary>
    public interface IGUIApp
    {
        /// <summary>
        /// The name of this app
        /// </summary>
        public string Name {  get; }

        /// <summary>
        /// All currently opened windows for this app
        /// </summary>
        public List<IGUIWindow> Windows { get; }

        /// <summary>
        /// The buttons on this app; the keys are names and the values an action
        /// </summary>
        public Dictionary<string, Action> Buttons { get; }

        /// <summary>
        /// The tick function of this app, called every FrameWork Tick - per Frame
        /// </summary>
        /// <param name="DeltaTime">The frametime in seconds</param>
        public void Tick(float DeltaTime);

        /// <summary>
        /// Remove a window from this app
        /// </summary>
        /// <param name="window">The window to be removed</param>
        /// <returns>True on success</returns>
        public bool RemoveWindow(IGUIWindow window);

    }
}
