// Stand-in for the host's interface assembly, which no registry serves: only the members that MyPlugin calls.
using System.Collections.Generic;
using System.Drawing;

namespace ProteinInsightInterface
{
    public interface IProteinInsightPlugin
    {
        void Run(IProteinInsight pi);
        string Name { get; }
    }

    public interface IProteinInsight
    {
        List<IVP> VPs { get; }
        IUtility Utility { get; }

        enum IDisplayStyle
        {
            CARTOON,
            SURFACE
        }
    }

    public interface IVP
    {
        IProteinInsight.IDisplayStyle DisplayStyle { get; }
        IPDB PDB { get; }
        IProperty Property { get; }
    }

    public interface IPDB
    {
        bool IsBioUnitChild { get; }
        bool IsBioUnitParent { get; }
    }

    public interface IProperty
    {
        IColorScheme ColorScheme { get; set; }
        List<Color> CustomizeColors { get; set; }

        enum IColorScheme
        {
            CHAIN,
            CUSTOMIZE
        }
    }

    public interface IUtility
    {
        void SetProgressInStatusBar(int percent);
        Color GetGradientColor(int index, int count);
        void OutputMsg(string msg);
    }
}
