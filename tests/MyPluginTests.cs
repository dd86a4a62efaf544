/*
 * Runs MyPlugin against the stub host and checks which viewports it recolours, the progress it
 * reports and how a failure is reported. Check compares a viewport's scheme and full colour list
 * after the run.
 */
using System.Drawing;
using ProteinInsightInterface;
using Xunit;
using displayStyle = ProteinInsightInterface.IProteinInsight.IDisplayStyle;
using colorScheme = ProteinInsightInterface.IProperty.IColorScheme;

public class MyPluginTests
{
    // Runs the plug-in as the host does, through its interface.
    private static Host Run(params Viewport[] vps)
    {
        Host host = new();
        host.VPs.AddRange(vps);
        ((IProteinInsightPlugin)new ProteinInsightPlugin.MyPlugin()).Run(host);
        return host;
    }

    private static void Check(Viewport vp, colorScheme scheme, params Color[] colors)
    {
        Assert.Equal(scheme, vp.ColorScheme);
        Assert.Equal(colors, vp.CustomizeColors);
    }

    [Fact]
    public void ColorsBioUnitSurfacesAlongTheGradient()
    {
        Viewport parent = new(displayStyle.SURFACE, false, true, Color.White);
        Viewport cartoon = new(displayStyle.CARTOON, true, false, Color.White);
        Viewport plain = new(displayStyle.SURFACE, false, false, Color.White);
        Viewport child = new(displayStyle.SURFACE, true, false, Color.White, Color.Green);
        Host host = Run(parent, cartoon, plain, child);

        // Two bio-unit surfaces give a gradient count of 2: index 0 is blue, (0,0,255), for the
        // parent, and index 1 is red, (255,0,0), for the child, whose second colour stays.
        Check(parent, colorScheme.CUSTOMIZE, host.GetGradientColor(0, 2));
        Check(cartoon, colorScheme.CHAIN, Color.White);
        Check(plain, colorScheme.CHAIN, Color.White);
        Check(child, colorScheme.CUSTOMIZE, host.GetGradientColor(1, 2), Color.Green);
        // Progress climbs to 100 twice over the four viewports.
        Assert.Equal(new[] { 25, 50, 75, 100, 25, 50, 75, 100 }, host.Progress);
        Assert.Empty(host.Output);
    }

    [Fact]
    public void ExceptionIsOutputAndStopsTheRun()
    {
        Viewport first = new(displayStyle.SURFACE, true, false, Color.White);
        Viewport last = new(displayStyle.SURFACE, true, false, Color.White);
        // The colourless middle viewport is expected to raise one reported
        // ArgumentOutOfRangeException that ends the run, leaving last untouched.
        Host host = Run(first, new(displayStyle.SURFACE, true, false), last);

        Assert.Contains("ArgumentOutOfRangeException", Assert.Single(host.Output));
        Check(first, colorScheme.CUSTOMIZE, host.GetGradientColor(0, 3));
        Check(last, colorScheme.CHAIN, Color.White);
    }
}
