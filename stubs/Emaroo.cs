// Stand-in for Emaroo, the program that EmarooGlobalHotkey launches. It says that it was started
// and appends the same line to Emaroo.log beside itself, for the tests to read.
using System;
using System.IO;
using System.Reflection;

static class Emaroo
{
    static void Main()
    {
        String line = "Emaroo stand-in started at " + DateTime.Now.ToString("o");
        Console.WriteLine(line);
        File.AppendAllText(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Emaroo.log"), line + Environment.NewLine);
    }
}
