using System;
using System.Numerics;

namespace welnevia.brarolin.debugui.Interfaces
{
    /// <summary>
    /// Holds its owner weakly, so an open window does not keep a dropped app alive.
    /// </summary>
    public abstract class GUIWindow<TOwner> : IGUIWindow where TOwner : class, IGUIApp
    {
        /// <summary>
        /// Draw the contents of this window
        /// </summary>
        /// <param name="owner">The app this was opened from</param>
        public abstract void Draw(TOwner owner);

        /// <summary>
        /// A Weak Reference to the app this window was created from
        /// </summary>
        protected WeakReference<TOwner> Owner { get; init; }

        /// <summary>
        /// Title of this window
        /// </summary>
        public abstract string Title { get; }

        /// <summary>
        /// Is this window currently open
        /// </summary>
        public bool IsOpen { get; set; }

        /// <summary>
        /// Can this window be closed
        /// </summary>
        public virtual bool CanClose { get => true; }

        /// <summary>
        /// The sizes this window open at
        /// </summary>
        public virtual Vector2 StartSize { get => Vector2.Zero; }

        /// <summary>
        /// The position this window opens from
        /// </summary>
        public virtual Vector2 StartPos { get => Vector2.Zero; }

        /// <summary>
        /// Draw the contents of this window
        /// </summary>
        public void DrawContents() {
            // Once the owning app has been collected, drawing silently does nothing.
            if(!Owner.TryGetTarget(out var owner)) return;
            this.Draw(owner);
        }

        /// <summary>
        /// Close this attached window
        /// </summary>
        /// <returns>True if the owning app was still referenced and the window was removed from it</returns>
        public bool Close() {
            // Without a live owner there is no list to leave, so report failure.
            if(!Owner.TryGetTarget(out var owner)) return false;
            return owner.RemoveWindow(this);
        }
    }
}
