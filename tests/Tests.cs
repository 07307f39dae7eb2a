using System;
using System.IO;
using System.Reflection;

class Tests
{
    [STAThread]
    static int Main()
    {
        // The start prints the script from the resources, then each argument.
        TextWriter stdout = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Assembly.LoadFrom("bin/テスプリ.exe").EntryPoint.Invoke(null, new object[] { new[] { "一", "二" } });
        Console.SetOut(stdout);
        // Resolve answers, once for all, another name of a library it holds.
        string other = "utopiatHost, Culture=ja";
        bool[] checks = { output.ToString() == "「こんにちは」を表示する\n一\n二\n", false, Assembly.Load(other) == Assembly.Load(other) };
        // Resolve finds no resource for this name, so the usual load failure stands.
        try
        {
            Assembly.Load("NotInResources");
        }
        catch (FileNotFoundException)
        {
            checks[1] = true;
        }
        int failed = Array.FindAll(checks, ok => !ok).Length;
        Console.WriteLine(checks.Length - failed + " passed, " + failed + " failed");
        return failed;
    }
}
