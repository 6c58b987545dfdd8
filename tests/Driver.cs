// The child side of a game test: runs the real game (Main) in this process, driven through SDL's virtual
// controller by commands read from standard input, one a line; each answer is a line starting with "=".
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using GameMain = Block_Jump__XBOX_360_.Main;

public static class DriverProgram
{
    public static int Main(string[] args)
    {
        using (GameMain game = new GameMain())
        {
            game.Content = new OverlayContent(game.Services);
            game.Components.Add(new Driver(game));
            game.IsFixedTimeStep = true;
            game.TargetElapsedTime = new TimeSpan(166667);
            game.MaxElapsedTime = new TimeSpan(166668);
            game.Run();
        }
        return 0;
    }
}

// Loads a test level (tests/Content) in place of a game asset, for this run only.
class OverlayContent : ContentManager
{
    public readonly Dictionary<string, string> Overlays = new Dictionary<string, string>();

    public OverlayContent(IServiceProvider services) : base(services, "Content") { }

    protected override Stream OpenStream(string assetName)
    {
        string overlay;
        return base.OpenStream(Overlays.TryGetValue(assetName, out overlay) ? overlay : assetName);
    }
}

unsafe class Driver : GameComponent
{
    readonly GameMain game;
    IntPtr joystick;
    int waitFrames = -1;

    public Driver(GameMain game) : base(game) { this.game = game; }

    // The SDL library MonoGame has loaded, so that the virtual controller is one its SDL sees.
    static readonly IntPtr sdl = (IntPtr)typeof(Game).Assembly.GetType("Sdl").GetField("NativeLibrary", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);

    static IntPtr Sdl(string name)
    {
        return NativeLibrary.GetExport(sdl, name);
    }

    public override void Update(GameTime gameTime)
    {
        if (joystick == IntPtr.Zero) Attach();
        if (waitFrames > 0)
        {
            if (--waitFrames > 0) return;
            Reply("ok");
            waitFrames = -1;
        }
        while (waitFrames < 0)
        {
            string[] command = (Console.ReadLine() ?? "quit").Split(' ', 2);
            string argument = command.Length > 1 ? command[1] : "";
            switch (command[0])
            {
                case "button": Button(int.Parse(argument.Split(' ')[0]), argument.Split(' ')[1] == "1"); Reply("ok"); break;
                case "axis": Axis(int.Parse(argument.Split(' ')[0]), short.Parse(argument.Split(' ')[1])); Reply("ok"); break;
                case "wait": waitFrames = int.Parse(argument); break;
                case "get": Reply(Format(Read(argument))); break;
                case "pixels": Reply(Pixels(argument)); break;
                case "full": Guide.SimulateTrialMode = false; Reply("ok"); break;
                case "signout": Gamer.SignedInGamers.SignOut((PlayerIndex)int.Parse(argument)); Reply("ok"); break;
                case "overlay": ((OverlayContent)game.Content).Overlays[argument.Split('=')[0]] = argument.Split('=')[1]; Reply("ok"); break;
                case "controller": Attach(); Reply("ok"); break;
                case "quit": game.Exit(); return;
                default: Reply("unknown " + command[0]); break;
            }
        }
    }

    // Plugs in another controller; the commands after it drive that one.
    void Attach()
    {
        int device = ((delegate* unmanaged<int, int, int, int, int>)Sdl("SDL_JoystickAttachVirtual"))(1, 6, 15, 0);
        joystick = ((delegate* unmanaged<int, IntPtr>)Sdl("SDL_JoystickOpen"))(device);
        Axis(4, -32768);
        Axis(5, -32768);
    }

    void Button(int button, bool pressed)
    {
        ((delegate* unmanaged<IntPtr, int, byte, int>)Sdl("SDL_JoystickSetVirtualButton"))(joystick, button, pressed ? (byte)1 : (byte)0);
    }

    void Axis(int axis, short value)
    {
        ((delegate* unmanaged<IntPtr, int, short, int>)Sdl("SDL_JoystickSetVirtualAxis"))(joystick, axis, value);
    }

    // A field or property of Main, or of what it holds, or an item of a list: "drawingBlocks.0.DrawingBlockPosition".
    object Read(string path)
    {
        object value = game;
        foreach (string name in path.Split('.'))
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            if (char.IsDigit(name[0]))
            {
                value = ((System.Collections.IList)value)[int.Parse(name)];
                continue;
            }
            Type type = value.GetType();
            FieldInfo field = type.GetField(name, flags);
            value = field != null ? field.GetValue(value) : type.GetProperty(name, flags).GetValue(value);
            if (value == null) return null;
        }
        return value;
    }

    static string Format(object value)
    {
        if (value is System.Collections.IEnumerable list && !(value is string))
            return string.Join(",", list.Cast<object>());
        if (value is Vector2 v) return v.X + "," + v.Y;
        return value?.ToString() ?? "null";
    }

    // The colours of a part of the window as the X server shows it: "r,g,b;r,g,b" (each colour once).
    static string Pixels(string area)
    {
        string[] a = area.Split(' ');
        ProcessStartInfo start = new ProcessStartInfo("import", $"-window root -crop {a[2]}x{a[3]}+{a[0]}+{a[1]} -depth 8 rgb:-") { RedirectStandardOutput = true };
        using Process import = Process.Start(start);
        MemoryStream rgb = new MemoryStream();
        import.StandardOutput.BaseStream.CopyTo(rgb);
        import.WaitForExit();
        return string.Join(";", rgb.ToArray().Chunk(3).Select(c => c[0] + "," + c[1] + "," + c[2]).Distinct());
    }

    static void Reply(string text)
    {
        Console.WriteLine("=" + text);
        Console.Out.Flush();
    }
}
