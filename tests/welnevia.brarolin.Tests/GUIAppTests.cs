/*
 * Exercises GUIApp and GUIWindow through small subclasses: a fake IGUIState reports a fixed 1920
 * by 1080 surface, the app records each drawn window title, and the window counts its draws.
 * Windows reach their app only through a weak reference, so the tests cover window lists driven by
 * buttons, removal, proportional sizing, and drawing and closing once the app is gone.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Runtime.CompilerServices;
using welnevia.brarolin.debugui.Interfaces;
using Xunit;

namespace welnevia.brarolin.Tests
{
    public class GUIAppTests
    {
        class State : IGUIState
        {
            public void Register(IGUIApp program) { }
            public void Unregister(IGUIApp program) { }
            public Vector2 GetSurfaceSize() => new(1920, 1080);
            public IntPtr AddFont(string Path, float fontSize) => IntPtr.Zero;
            public IntPtr GetFont(string Name) => IntPtr.Zero;
        }

        class App : GUIApp
        {
            public readonly List<string> Drawn = new();
            public App() : base(new State()) { }
            public override string Name => "app";
            public override void Tick(float DeltaTime) { }
        }

        class Window : GUIWindow<App>
        {
            public int Draws;
            public Window(App owner) { Owner = new WeakReference<App>(owner); }
            public override string Title => "window";
            public override void Draw(App owner)
            {
                Draws++;
                owner.Drawn.Add(Title);
            }
        }

        [Fact]
        public void AppHoldsButtonsAndWindows_RemoveWindowTakesFirstEntryOnly()
        {
            var app = new App();
            var window = new Window(app);
            // The button adds the same window on every press, so two presses leave two entries,
            // and RemoveWindow takes them out one call at a time.
            app.Buttons["open"] = () => app.Windows.Add(window);
            app.Buttons["open"]();
            app.Buttons["open"]();

            Assert.True(app.RemoveWindow(window));
            Assert.Single(app.Windows);
            Assert.True(app.RemoveWindow(window));
            Assert.False(app.RemoveWindow(window));
            // A window that was never added finds nothing to remove, even though it has the same
            // owner.
            Assert.False(app.RemoveWindow(new Window(app)));
        }

        [Fact]
        public void GetProportionalSize_ScalesEachAxis()
        {
            // Each factor scales its own axis of the fake surface: 0.5 × 1920 = 960 and 0.25 ×
            // 1080 = 270.
            Assert.Equal(new Vector2(960, 270), new App().GetProportionalSize(0.5f, 0.25f));
        }

        [Fact]
        public void DrawContentsAndClose_GoThroughALiveOwner()
        {
            var app = new App();
            var window = new Window(app);
            app.Windows.Add(window);

            window.DrawContents();
            Assert.Equal(new[] { "window" }, app.Drawn);

            Assert.True(window.Close());
            Assert.Empty(app.Windows);
            // The first Close removed the only entry, so a second Close finds nothing and returns
            // false.
            Assert.False(window.Close());
        }

        /// <summary>
        /// Kept out of line so the app is referenced only from this frame; after the return, the
        /// window's weak reference is the only path to the app.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Window WindowOfDroppedApp()
        {
            var app = new App();
            var window = new Window(app);
            app.Windows.Add(window);
            return window;
        }

        [Fact]
        public void DrawContentsAndClose_DoNothingOnceOwnerIsCollected()
        {
            var window = WindowOfDroppedApp();
            // Collecting, draining finalizers and collecting again lets the weakly held app be
            // reclaimed before the window is used.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();

            window.DrawContents();
            Assert.Equal(0, window.Draws);
            Assert.False(window.Close());
        }
    }
}
