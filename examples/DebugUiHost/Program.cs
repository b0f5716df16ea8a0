// Does the host's part for both libraries: an IGUIState, one app with one button that opens one
// window, and a few frames of the host's loop. The window's Draw calls the ImGui binding, which
// runs here on the native stand-in in stubs/cimgui.
using System.Numerics;
using welnevia.brarolin.debugui.Interfaces;
using Api = welnevia.brarolin.ImGui.ImGui;

var state = new HostState();
var app = new ClipboardApp(state);
state.Register(app);
Console.WriteLine($"registered apps: {string.Join(", ", state.Apps.Select(a => a.Name))}");

for (var frame = 1; frame <= 3; frame++)
{
    Console.WriteLine($"frame {frame}");
    app.Tick(1 / 60f);
    if (frame == 1)
    {
        app.Buttons["Open"]();
        Console.WriteLine($"  pressed Open: windows {string.Join(", ", app.Windows.Select(w => $"{w.Title} {w.StartSize}"))}");
    }
    foreach (var window in app.Windows)
        window.DrawContents();
}

var opened = app.Windows[0];
Console.WriteLine($"close {opened.Title}: {opened.Close()}; open windows left: {app.Windows.Count}");
state.Unregister(app);

class HostState : IGUIState
{
    public readonly List<IGUIApp> Apps = new();
    public void Register(IGUIApp program) => Apps.Add(program);
    public void Unregister(IGUIApp program) => Apps.Remove(program);
    public Vector2 GetSurfaceSize() => new(1280, 720);
    // Fonts are the engine's: this host loads none.
    public IntPtr AddFont(string Path, float fontSize) => IntPtr.Zero;
    public IntPtr GetFont(string Name) => IntPtr.Zero;
}

class ClipboardApp : GUIApp
{
    public ClipboardApp(IGUIState state) : base(state) =>
        Buttons["Open"] = () => Windows.Add(new ClipboardWindow(this));

    public override string Name => "Clipboard";
    public override void Tick(float DeltaTime) => Console.WriteLine($"  tick {Name} ({DeltaTime:F4} s)");
}

class ClipboardWindow : GUIWindow<ClipboardApp>
{
    readonly Vector2 size;
    int draws;

    public ClipboardWindow(ClipboardApp owner)
    {
        Owner = new WeakReference<ClipboardApp>(owner);
        size = owner.GetProportionalSize(0.5f, 0.25f);
    }

    public override string Title => "Clipboard window";
    public override Vector2 StartSize => size;

    public override void Draw(ClipboardApp owner)
    {
        Api.SetClipboardText($"{owner.Name} draw {++draws}");
        Console.WriteLine($"  draw {Title}: clipboard reads \"{Api.GetClipboardText()}\"");
    }
}
