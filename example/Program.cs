// Does the host's part on the stand-in host: shows each plug-in's Name as a Plugin menu entry and runs it.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using ProteinInsightInterface;

Host host = new();
// Each line reads style,role,colours, e.g. SURFACE,child,White Green; any role other than child or
// parent sets neither flag.
foreach (string line in File.ReadAllLines(args[0]))
{
    string[] f = line.Split(',');
    host.VPs.Add(new Viewport(Enum.Parse<IProteinInsight.IDisplayStyle>(f[0]), f[1] == "child", f[1] == "parent",
        f[2].Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(Color.FromName).ToArray()));
}
// Every plug-in type in MyPlugin's assembly is created and run in turn on one host, so later
// plug-ins see earlier changes.
foreach (Type type in typeof(ProteinInsightPlugin.MyPlugin).Assembly.GetTypes())
{
    if (typeof(IProteinInsightPlugin).IsAssignableFrom(type))
    {
        IProteinInsightPlugin plugin = (IProteinInsightPlugin)Activator.CreateInstance(type);
        Console.WriteLine("Plugin menu: " + plugin.Name);
        plugin.Run(host);
    }
}
Console.WriteLine("Progress: " + string.Join(" ", host.Progress));
host.Output.ForEach(msg => Console.WriteLine("Output: " + msg));
// Echoes each viewport in the input's form, with the colour scheme added as the third field.
foreach (Viewport vp in host.VPs)
{
    string role = vp.IsBioUnitChild ? "child" : vp.IsBioUnitParent ? "parent" : "none";
    Console.WriteLine($"{vp.DisplayStyle},{role},{vp.ColorScheme},{string.Join(" ", vp.CustomizeColors.Select(c => c.Name))}");
}
