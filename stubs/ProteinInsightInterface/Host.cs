// Plain stand-in for the host program's objects that a plug-in is handed; not the host itself.
// The host holds the viewports and serves as the utility, recording what the plug-in asks of it.
using System.Collections.Generic;
using System.Drawing;

namespace ProteinInsightInterface
{
    public class Host : IProteinInsight, IUtility
    {
        public List<IVP> VPs { get; } = new List<IVP>();
        public IUtility Utility { get { return this; } }
        public List<int> Progress { get; } = new List<int>();
        public List<string> Output { get; } = new List<string>();

        public void SetProgressInStatusBar(int percent)
        {
            Progress.Add(percent);
        }

        public void OutputMsg(string msg)
        {
            Output.Add(msg);
        }

        /// <summary>
        /// Colour index of count, evenly from blue (index 0, or a count of one) to red (index count-1).
        /// </summary>
        public Color GetGradientColor(int index, int count)
        {
            int red = count < 2 ? 0 : 255 * index / (count - 1);
            return Color.FromArgb(red, 0, 255 - red);
        }
    }

    /// <summary>
    /// A viewport, with its PDB's biounit flags and its property; a new one starts in the CHAIN scheme.
    /// </summary>
    public class Viewport : IVP, IPDB, IProperty
    {
        private List<Color> colors;

        public Viewport(IProteinInsight.IDisplayStyle style, bool child, bool parent, params Color[] colors)
        {
            DisplayStyle = style;
            IsBioUnitChild = child;
            IsBioUnitParent = parent;
            this.colors = new List<Color>(colors);
        }

        public IProteinInsight.IDisplayStyle DisplayStyle { get; }
        public IPDB PDB { get { return this; } }
        public IProperty Property { get { return this; } }
        public bool IsBioUnitChild { get; }
        public bool IsBioUnitParent { get; }
        public IProperty.IColorScheme ColorScheme { get; set; }

        // The getter hands out a copy, so only the set-back stores a changed colour.
        public List<Color> CustomizeColors
        {
            get { return new List<Color>(colors); }
            set { colors = value; }
        }
    }
}
