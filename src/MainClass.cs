using System;
using System.Windows.Forms;
using System.Reflection;
using System.Collections.Generic;
using System.Resources;
using Produire;

partial class MainClass
{
    private static ScriptEngine engine;
    private static Dictionary<string, Assembly> cache = new Dictionary<string, Assembly>();
    private static ResourceManager rm = new ResourceManager("テスプリv240623", typeof(MainClass).Assembly);
    /// <summary>
    /// Looks up a resource named as the requested assembly's short name. A missing or bad resource
    /// returns null, letting the runtime report its usual load failure.
    /// </summary>
    private static Assembly Resolve(object sender, ResolveEventArgs args)
    {
        string name = args.Name;
        if (!cache.ContainsKey(name))
            try
            {
                // Cached under the requested name, which the next such request looks up.
                cache[name] = Assembly.Load((byte[])rm.GetObject(new AssemblyName(name).Name));
            }
            catch(Exception)
            {
            }
        Assembly found;
        cache.TryGetValue(name, out found);
        return found;
    }
    static MainClass()
    {
        // Register the handler before loading, so references these libraries make during their own
        // load can be answered from the resources.
        AppDomain.CurrentDomain.AssemblyResolve += Resolve;
        Assembly a;
        a = Assembly.Load((byte[])rm.GetObject("utopiatHost"));
        cache[a.FullName] = a;
        a = Assembly.Load((byte[])rm.GetObject("utopiatControl"));
        cache[a.FullName] = a;
        a = Assembly.Load((byte[])rm.GetObject("ProduireCore"));
        cache[a.FullName] = a;
    }

    [STAThread]
    public static void Main(string[] args)
    {
        Application.EnableVisualStyles();
        // This must run before any window is created.
        Application.SetCompatibleTextRenderingDefault(false);
        MainClass mainClass = new MainClass();
        mainClass.RunCode(args);
    }
}
