using Produire;

partial class MainClass
{
    // Runs the program's script from the resources with the command-line arguments.
    private void RunCode(string[] a)
    {
        sr = new ScriptEngine();
        sr.Run(rm.GetString("script"), a);
    }
}
