/*
 * A stand-in for the native Direct3D viewer, which is not in this repository. It has no window,
 * device or rendering: it does only the viewer's part of the script handling through Module,
 * loading a script and asking it for the player's position at each frame's time.
 */
using System;
using System.Globalization;

/// <summary>
/// Static, like Module: the stand-in keeps no state beyond the player's position in Main.
/// </summary>
internal static class Viewer
{
    private const uint MB_OK = 0x0;
    private const uint MB_ICONERROR = 0x10;

    /// <summary>
    /// Program.exe SCRIPT [FRAMES]: runs FRAMES frames (10 by default), 0.1 s apart, and prints
    /// where the viewer would move the player at each.
    /// </summary>
    public static unsafe int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.Error.WriteLine("usage: Program.exe SCRIPT [FRAMES]");
            return 2;
        }
        string script = args[0];
        int frames = args.Length > 1 ? int.Parse(args[1], CultureInfo.InvariantCulture) : 10;
        if (Module.InitializeScriptEngine() != 0)
        {
            return Fail("Initializing the script engine failed.");
        }
        int loaded;
        fixed (char* name = script)
        {
            loaded = Module.LoadScript((ushort*)name);
        }
        if (loaded != 0)
        {
            return Fail(string.Format(CultureInfo.InvariantCulture, "Loading the script {0} failed.", script));
        }
        float x = 0, y = 0, z = 0;
        for (int k = 0; k < frames; k++)
        {
            double appTime = k * 0.1;
            if (Module.UpdatePlayerPosition(appTime, &x, &y, &z) != 0)
            {
                return Fail(string.Format(CultureInfo.InvariantCulture, "Updating the player position with the script {0} at {1:0.0} s failed.", script, appTime));
            }
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0:0.0} s: x {1:0.000}, y {2:0.000}, z {3:0.000}", appTime, x, y, z));
        }
        return 0;
    }

    /// <summary>
    /// Reports a failed step in a message box, as the viewer does, and gives the exit code for it.
    /// </summary>
    private static unsafe int Fail(string message)
    {
        fixed (char* text = message, caption = "Program")
        {
            Module.MessageBox(null, (ushort*)text, (ushort*)caption, MB_OK | MB_ICONERROR);
        }
        return 1;
    }
}
