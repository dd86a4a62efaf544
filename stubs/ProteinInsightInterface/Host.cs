// Plain stand-in for the host's objects that a plug-in is handed; the host records progress and output.
using System.Collections.Generic;
using System.Drawing;

namespace ProteinInsightInterface
{
    public class Host : IProteinInsight, IUtility
    {
        public List<IVP> VPs { get; } = new();
        public IUtility Utility => this;
        public List<int> Progress { get; } = new();
        public List<string> Output { get; } = new();

        public void SetProgressInStatusBar(int percent) => Progress.Add(percent);

        public void OutputMsg(string msg) => Output.Add(msg);

        // Evenly from blue (index 0, or a count of one) to red (index count-1).
        public Color GetGradientColor(int index, int count)
        {
            int red = count < 2 ? 0 : 255 * index / (count - 1);
            return Color.FromArgb(red, 0, 255 - red);
        }
    }

    // A new viewport starts in the CHAIN scheme.
    public class Viewport(IProteinInsight.IDisplayStyle style, bool child, bool parent, params Color[] colors)
        : IVP, IPDB, IProperty
    {
        private List<Color> list = new(colors);

        public IProteinInsight.IDisplayStyle DisplayStyle => style;
        public IPDB PDB => this;
        public IProperty Property => this;
        public bool IsBioUnitChild => child;
        public bool IsBioUnitParent => parent;
        public IProperty.IColorScheme ColorScheme { get; set; }

        // A copy, so that only the set-back stores a changed colour.
        public List<Color> CustomizeColors
        {
            get => new(list);
            set => list = value;
        }
    }
}
