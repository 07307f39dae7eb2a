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
        bool[] checks = { output.ToString() == "「こんにちは」を表示する\n一\n二\n", false };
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
        Console.WriteLine(2 - failed + " passed, " + failed + " failed");
        return failed;
    }
}
