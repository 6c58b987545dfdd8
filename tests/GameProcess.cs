// The test side: starts the real game in a process of its own under Xvfb (Driver.cs) and plays it.
using System.Diagnostics;
using System.Xml.Serialization;
using GameMain = Block_Jump__XBOX_360_.Main;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

public enum Pad { A, B, X, Y, Back, Guide, Start, LeftStick, RightStick, LB, RB, Up, Down, Left, Right }

public sealed class GameProcess : IDisposable
{
    readonly Process process;
    public readonly string Home = Directory.CreateTempSubdirectory("blockjump-home").FullName;
    public readonly List<string> Output = new List<string>();

    public string SaveFile { get { return Path.Combine(Home, "SavedGames", "Block Jump", "blockJump.sav"); } }

    public GameProcess(Action<GameProcess> beforeStart = null)
    {
        beforeStart?.Invoke(this);
        ProcessStartInfo start = new ProcessStartInfo("xvfb-run", "-a -s \"-screen 0 1280x720x24\" dotnet " + typeof(GameProcess).Assembly.Location)
        {
            RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true,
        };
        start.Environment["HOME"] = Home;
        start.Environment["ALSOFT_DRIVERS"] = "null";
        process = Process.Start(start);
        process.ErrorDataReceived += (sender, e) => { if (e.Data != null) lock (Output) Output.Add(e.Data); };
        process.BeginErrorReadLine();
    }

    // Sends one command and returns its answer; null once the game has ended.
    public string Send(string command)
    {
        try
        {
            process.StandardInput.WriteLine(command);
            process.StandardInput.Flush();
        }
        catch (IOException)
        {
            return null;
        }
        Task<string> line;
        while ((line = process.StandardOutput.ReadLineAsync()).Wait(TimeSpan.FromSeconds(120)) && line.Result != null)
        {
            if (line.Result.StartsWith("=")) return line.Result.Substring(1);
            lock (Output) Output.Add(line.Result);
        }
        if (!line.IsCompleted) throw new TimeoutException("no answer to " + command);
        return null;
    }

    public bool HasEnded { get { return process.WaitForExit(20000); } }

    public void Wait(int frames) { Send("wait " + frames); }

    // Plays update by update until the value at path reads as expected (at most the given updates).
    public string WaitFor(string path, string expected, int frames = 60)
    {
        string value = Get(path);
        for (int i = 0; i < frames && value != expected && value != null; i++)
        {
            Wait(1);
            value = Get(path);
        }
        return value;
    }

    public void Hold(Pad button, bool pressed) { Send("button " + (int)button + " " + (pressed ? 1 : 0)); }

    // A press as a player makes it: held over several updates, then let go.
    public void Press(Pad button, int frames = 6)
    {
        Hold(button, true);
        Wait(frames);
        Hold(button, false);
        Wait(4);
    }

    public void Axis(int axis, short value) { Send("axis " + axis + " " + value); }

    public string Get(string path) { return Send("get " + path); }

    public int Int(string path) { return int.Parse(Get(path)); }

    public bool Bool(string path) { return bool.Parse(Get(path)); }

    public float[] Vector(string path) { return Get(path).Split(',').Select(float.Parse).ToArray(); }

    public int[] Ints(string path) { return Get(path).Split(',').Select(int.Parse).ToArray(); }

    public string[] Colours(int x, int y, int width = 1, int height = 1) { return Send($"pixels {x} {y} {width} {height}").Split(';'); }

    public void Overlay(string asset, string testAsset) { Send("overlay " + asset + "=TestLevels/" + testAsset); }

    // From the start screen to the main menu: Start on the first controller.
    public void StartGame()
    {
        Wait(3);
        Press(Pad.Start);
        Wait(4);
    }

    // Level one with the test level's ground and a flag whose pole reaches down to the start (tests/Content).
    public void UseLevelOneWithFlag()
    {
        Overlay("Levels/Level 1 - The Trial/Level 1 - Solid Layer", "Level1");
        Overlay("Levels/Objects/Flag", "Flagpole");
    }

    // Walks one way until the success menu shows; "True" once it shows.
    public string WalkToFlag(Pad direction)
    {
        Hold(direction, true);
        string shown = WaitFor("successMenuToggle", "True", 200);
        Hold(direction, false);
        return shown;
    }

    // Main menu: A held until the level (or screen) chosen opens.
    public void Play(int rowsDown = 0)
    {
        for (int i = 0; i < rowsDown; i++) Press(Pad.Down);
        Hold(Pad.A, true);
        WaitFor("mainMenuControls", (rowsDown + 1).ToString());
        Hold(Pad.A, false);
    }

    public void WriteSave(int savedLevel, params int[] ratings)
    {
        GameMain.SaveGameData data = new GameMain.SaveGameData(0) { savedLevel = savedLevel };
        ratings.CopyTo(data.savedLevelRatings, 0);
        Directory.CreateDirectory(Path.GetDirectoryName(SaveFile));
        using (FileStream file = File.Create(SaveFile)) new XmlSerializer(typeof(GameMain.SaveGameData)).Serialize(file, data);
    }

    public GameMain.SaveGameData ReadSave()
    {
        using (FileStream file = File.OpenRead(SaveFile)) return (GameMain.SaveGameData)new XmlSerializer(typeof(GameMain.SaveGameData)).Deserialize(file);
    }

    public void Dispose()
    {
        if (!process.HasExited)
        {
            try { process.StandardInput.WriteLine("quit"); process.StandardInput.Flush(); } catch (IOException) { }
            if (!process.WaitForExit(10000)) process.Kill(true);
        }
        Directory.Delete(Home, true);
    }
}
