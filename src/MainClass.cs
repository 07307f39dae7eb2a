using System;
using System.Windows.Forms;
using System.Reflection;
using System.Collections.Generic;
using System.Resources;
using Produire;

partial class MainClass
{
    private static ScriptEngine sr;
    private static Dictionary<string, Assembly> list = new Dictionary<string, Assembly>();
    private static ResourceManager rm = new ResourceManager("テスプリv240623", typeof(MainClass).Assembly);
    /// <summary>
    /// Looks up a resource named as the requested assembly's short name. A missing or bad resource
    /// returns null, letting the runtime report its usual load failure.
    /// </summary>
    private static Assembly Resolve(object a, ResolveEventArgs b)
    {
        string str = b.Name;
        if (!list.ContainsKey(str))
            try
            {
                // Cached under the requested name, which the next such request looks up.
                list[str] = Assembly.Load((byte[])rm.GetObject(new AssemblyName(str).Name));
            }
            catch(Exception)
            {
            }
        Assembly found;
        list.TryGetValue(str, out found);
        return found;
    }
    static MainClass()
    {
        // Register the handler before loading, so references these libraries make during their own
        // load can be answered from the resources.
        AppDomain.CurrentDomain.AssemblyResolve += Resolve;
        Assembly a;
        a = Assembly.Load((byte[])rm.GetObject("utopiatHost"));
        list[a.FullName] = a;
        a = Assembly.Load((byte[])rm.GetObject("utopiatControl"));
        list[a.FullName] = a;
        a = Assembly.Load((byte[])rm.GetObject("ProduireCore"));
        list[a.FullName] = a;
    }

    [STAThread]
    public static void Main(string[] a)
    {
        Application.EnableVisualStyles();
        // This must run before any window is created.
        Application.SetCompatibleTextRenderingDefault(false);
        MainClass mainClass = new MainClass();
        mainClass.RunCode(a);
    }
}
