// Stand-in for the script engine, which can't be had: it does not run the script, it writes the
// script and then each argument, one a line, to standard output.
using System;

namespace Produire
{
    public class ScriptEngine
    {
        public void Run(string script, string[] args)
        {
            Console.WriteLine(script);
            foreach (string arg in args)
                Console.WriteLine(arg);
        }
    }
}
