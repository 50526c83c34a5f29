/*
 * Compiles a player script and runs it each frame. A script is C# source that declares, in any
 * class, public static void UpdatePlayerPosition(double appTime, ref float x, ref float y,
 * ref float z). The framework's CodeDom C# compiler builds it in memory, so the viewer needs no
 * build step of its own. Results are HRESULT-style ints, as on the native side of Module.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Reflection;
using Microsoft.CSharp;

/// <summary>
/// Static, because Module reaches it without an instance and the viewer runs one script at a time.
/// </summary>
internal static class ScriptEngine
{
    private const int S_OK = 0;
    private const int E_FAIL = unchecked((int)0x80004005);

    /// <summary>
    /// The method's parameter types, so that only the exact form the viewer calls is taken.
    /// </summary>
    private static readonly Type[] UpdateParameters =
    {
        typeof(double), typeof(float).MakeByRefType(), typeof(float).MakeByRefType(), typeof(float).MakeByRefType()
    };

    private static CodeDomProvider compiler;
    private static MethodInfo updateMethod;

    /// <summary>
    /// Creates the compiler and drops any script loaded before, so the viewer starts clean.
    /// </summary>
    public static int Initialize()
    {
        compiler = new CSharpCodeProvider();
        updateMethod = null;
        return S_OK;
    }

    /// <summary>
    /// Compiles the script and keeps its UpdatePlayerPosition; a script that can't be read, doesn't
    /// compile or lacks the method leaves what was loaded before in place.
    /// </summary>
    public static int LoadScriptData(string scriptFileName)
    {
        if (compiler == null)
        {
            return E_FAIL;
        }
        string source;
        try
        {
            source = File.ReadAllText(scriptFileName);
        }
        catch (Exception)
        {
            return E_FAIL;
        }
        var parameters = new CompilerParameters(new[] { "System.dll" }) { GenerateInMemory = true };
        CompilerResults results = compiler.CompileAssemblyFromSource(parameters, source);
        if (results.Errors.HasErrors)
        {
            foreach (CompilerError error in results.Errors)
            {
                if (!error.IsWarning)
                {
                    Console.Error.WriteLine(error);
                }
            }
            return E_FAIL;
        }
        foreach (Type type in results.CompiledAssembly.GetTypes())
        {
            MethodInfo method = type.GetMethod("UpdatePlayerPosition", BindingFlags.Public | BindingFlags.Static, null, UpdateParameters, null);
            if (method != null)
            {
                updateMethod = method;
                return S_OK;
            }
        }
        return E_FAIL;
    }

    /// <summary>
    /// Hands the script the player's current position, so it can move relative to where the player
    /// stands, and stores its answer back only when the script returns normally.
    /// </summary>
    public static unsafe int UpdatePlayerPosition(double appTime, float* pX, float* pY, float* pZ)
    {
        if (updateMethod == null)
        {
            return E_FAIL;
        }
        object[] arguments = { appTime, *pX, *pY, *pZ };
        try
        {
            updateMethod.Invoke(null, arguments);
        }
        catch (TargetInvocationException e)
        {
            Console.Error.WriteLine(e.InnerException);
            return E_FAIL;
        }
        *pX = (float)arguments[1];
        *pY = (float)arguments[2];
        *pZ = (float)arguments[3];
        return S_OK;
    }
}
