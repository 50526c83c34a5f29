/*
 * Tests of the script jobs through Module, as the native viewer calls them: file names cross as
 * null-terminated UTF-16 buffers and positions as pointers to the viewer's floats. The scripts are
 * written to a temporary folder. ScriptEngine's state is static, so all tests that touch it stand in
 * this one class, whose tests xunit runs one after another.
 */
using System;
using System.IO;
using Xunit;

/// <summary>
/// Each test writes its own scripts, so no test depends on what another one loaded.
/// </summary>
public sealed class ModuleTests : IDisposable
{
    private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

    public ModuleTests()
    {
        Directory.CreateDirectory(folder);
    }

    public void Dispose()
    {
        Directory.Delete(folder, true);
    }

    /// <summary>
    /// Writes a script into the temporary folder and returns its full name.
    /// </summary>
    private string WriteScript(string name, string source)
    {
        string path = Path.Combine(folder, name);
        File.WriteAllText(path, source);
        return path;
    }

    /// <summary>
    /// Passes the name the way the viewer does: a fixed string is a null-terminated UTF-16 buffer.
    /// </summary>
    private static unsafe int LoadScript(string path)
    {
        fixed (char* name = path)
        {
            return Module.LoadScript((ushort*)name);
        }
    }

    /// <summary>
    /// Returns the result and leaves the position in x, y and z, as the viewer's floats would hold it.
    /// </summary>
    private static unsafe int Update(double appTime, ref float x, ref float y, ref float z)
    {
        fixed (float* pX = &x, pY = &y, pZ = &z)
        {
            return Module.UpdatePlayerPosition(appTime, pX, pY, pZ);
        }
    }

    [Fact]
    public void ScriptMovesThePlayerEachFrame()
    {
        string script = WriteScript("walk.cs",
            "public static class Walk\n" +
            "{\n" +
            "    public static void UpdatePlayerPosition(double appTime, ref float x, ref float y, ref float z)\n" +
            "    {\n" +
            "        x = (float)(appTime * 2);\n" +
            "        y = y + 1;\n" +
            "        z = 7;\n" +
            "    }\n" +
            "}\n");
        Assert.Equal(0, Module.InitializeScriptEngine());
        Assert.Equal(0, LoadScript(script));
        float x = 0, y = 10, z = 0;

        Assert.Equal(0, Update(0.5, ref x, ref y, ref z));
        Assert.Equal(new[] { 1f, 11f, 7f }, new[] { x, y, z });
        Assert.Equal(0, Update(1.5, ref x, ref y, ref z));
        Assert.Equal(new[] { 3f, 12f, 7f }, new[] { x, y, z });
    }

    [Fact]
    public void FailuresReportAnErrorAndLeaveThePositionAlone()
    {
        string broken = WriteScript("broken.cs", "public static class Broken { this does not compile }");
        string withoutMethod = WriteScript("other.cs",
            "public static class Other { public static void Move(double appTime) { } }");
        string throwing = WriteScript("throwing.cs",
            "public static class Throwing\n" +
            "{\n" +
            "    public static void UpdatePlayerPosition(double appTime, ref float x, ref float y, ref float z)\n" +
            "    {\n" +
            "        x = 99;\n" +
            "        throw new System.InvalidOperationException(\"script failed\");\n" +
            "    }\n" +
            "}\n");
        float x = 1, y = 2, z = 3;

        Assert.Equal(0, Module.InitializeScriptEngine());
        Assert.NotEqual(0, Update(1, ref x, ref y, ref z));
        Assert.NotEqual(0, LoadScript(Path.Combine(folder, "missing.cs")));
        Assert.NotEqual(0, LoadScript(broken));
        Assert.NotEqual(0, LoadScript(withoutMethod));
        Assert.Equal(0, LoadScript(throwing));
        Assert.NotEqual(0, Update(1, ref x, ref y, ref z));
        Assert.Equal(new[] { 1f, 2f, 3f }, new[] { x, y, z });
    }

    [Fact]
    public unsafe void CopyFloat16KeepsANaNPayload()
    {
        var source = new D3DXFLOAT16 { value = 0x7E01 };
        var target = new D3DXFLOAT16();

        Assert.True(Module.CopyFloat16(&target, &source) == &target);
        Assert.Equal(0x7E01, target.value);
    }
}
