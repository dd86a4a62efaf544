using System.Drawing;
using ProteinInsightInterface;
using Xunit;
using displayStyle = ProteinInsightInterface.IProteinInsight.IDisplayStyle;
using colorScheme = ProteinInsightInterface.IProperty.IColorScheme;

public class MyPluginTests
{
    // Runs the plug-in as the host does, through its interface, on a host holding the given viewports.
    private static Host Run(params Viewport[] vps)
    {
        Host host = new Host();
        host.VPs.AddRange(vps);
        IProteinInsightPlugin plugin = new ProteinInsightPlugin.MyPlugin();
        plugin.Run(host);
        return host;
    }

    [Fact]
    public void ColorsBioUnitSurfacesAlongTheGradient()
    {
        Viewport parent = new Viewport(displayStyle.SURFACE, false, true, Color.White);
        Viewport cartoon = new Viewport(displayStyle.CARTOON, true, false, Color.White);
        Viewport plain = new Viewport(displayStyle.SURFACE, false, false, Color.White);
        Viewport child = new Viewport(displayStyle.SURFACE, true, false, Color.White, Color.Green);
        Host host = Run(parent, cartoon, plain, child);

        Assert.Equal(colorScheme.CUSTOMIZE, parent.ColorScheme);
        Assert.Equal(new[] { host.GetGradientColor(0, 2) }, parent.CustomizeColors);
        Assert.Equal(colorScheme.CUSTOMIZE, child.ColorScheme);
        Assert.Equal(new[] { host.GetGradientColor(1, 2), Color.Green }, child.CustomizeColors);
        foreach (Viewport vp in new[] { cartoon, plain })
        {
            Assert.Equal(colorScheme.CHAIN, vp.ColorScheme);
            Assert.Equal(new[] { Color.White }, vp.CustomizeColors);
        }
        Assert.Equal(new[] { 25, 50, 75, 100, 25, 50, 75, 100 }, host.Progress);
        Assert.Empty(host.Output);
    }

    [Fact]
    public void ExceptionIsOutputAndStopsTheRun()
    {
        Viewport first = new Viewport(displayStyle.SURFACE, true, false, Color.White);
        Viewport empty = new Viewport(displayStyle.SURFACE, true, false);
        Viewport last = new Viewport(displayStyle.SURFACE, true, false, Color.White);
        Host host = Run(first, empty, last);

        Assert.Contains("ArgumentOutOfRangeException", Assert.Single(host.Output));
        Assert.Equal(new[] { host.GetGradientColor(0, 3) }, first.CustomizeColors);
        Assert.Equal(colorScheme.CHAIN, last.ColorScheme);
        Assert.Equal(new[] { Color.White }, last.CustomizeColors);
    }
}
