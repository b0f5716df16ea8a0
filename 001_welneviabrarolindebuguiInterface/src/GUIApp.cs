/*
 * Base for GUI apps: the constructor creates an empty button map and window list and stores the
 * shared state. Windows remove themselves through RemoveWindow, and proportional sizes scale the
 * state's surface size.
 */
using System;
using System.Numerics;
using System.Collections.Generic;

namespace welnevia.brarolin.debugui.Interfaces
{
    public abstract class GUIApp : IGUIApp
    {
        public abstract string Name { get; }

        /// <summary>
        /// Abstract Constructor
        /// </summary>
        /// <param name="state">State to be passed</param>
        protected GUIApp(IGUIState state) {
            this.Buttons = new Dictionary<string, Action>();
            this.Windows = new List<IGUIWindow>();
            this.State = state;
        }

        /// <summary>
        /// Called per Frame
        /// </summary>
        /// <param name="DeltaTime">The time delta of this frame</param>
        public abstract void Tick(float DeltaTime);

        public Dictionary<string, Action> Buttons { get; }

        public List<IGUIWindow> Windows { get; }

        /// <summary>
        /// Derived constructors or object initializers can still replace the state; after
        /// construction it is fixed.
        /// </summary>
        public IGUIState State { get; protected init; }

        public bool RemoveWindow(IGUIWindow window) {
            return this.Windows.Remove(window);
        }

        public Vector2 GetProportionalSize(float pwidth, float pheight) {
            var size = this.State.GetSurfaceSize();
            // Each fraction scales one axis, so a 1920x1080 surface with 0.5 and 0.25 gives
            // 960x270.
            return new(size.X * pwidth, size.Y * pheight);
        }
    }
}
