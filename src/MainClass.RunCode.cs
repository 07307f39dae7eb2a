using Produire;

partial class MainClass
{
    // Runs the program's script from the resources with the command-line arguments.
    private void RunCode(string[] args)
    {
        engine = new ScriptEngine();
        engine.Run(rm.GetString("script"), args);
    }
}
