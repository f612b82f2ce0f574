// Stand-in for the ADU installer that the vendor's update server hands out: it installs
// nothing, it only says that it ran (on its output and in a file "<its own path>.ran").
using System;
using System.IO;
using System.Reflection;

static class Installer
{
    static void Main()
    {
        Console.WriteLine("ADU installer ran");
        File.WriteAllText(Assembly.GetExecutingAssembly().Location + ".ran", DateTime.Now + "\n");
    }
}
