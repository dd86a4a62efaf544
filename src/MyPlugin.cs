using System;
using System.Collections.Generic;
using displayStyle = ProteinInsightInterface.IProteinInsight.IDisplayStyle;
using colorScheme = ProteinInsightInterface.IProperty.IColorScheme;

namespace ProteinInsightPlugin
{
    public class MyPlugin : MarshalByRefObject, ProteinInsightInterface.IProteinInsightPlugin
    {
        /// <summary>
        /// This method must be implemented for ProteinInsight recognizing a class as a plugin
        /// </summary>
        /// <param name="pi">An instance of ProteinInsight.(<see cref="ProteinInsightInterface.IProteinInsight"/>)</param>
        public void Run(ProteinInsightInterface.IProteinInsight pi)
        {
            // Two passes are needed because the gradient needs the total count before the first
            // color is picked. Any exception stops both passes and is only written to the output,
            // so earlier viewports keep their new colors.
            try
            {
                //Count how many child or parent viewportState.
                int count = 0;
                //First for statement is to get the number how many unit we have.
                for (int i = 0; i < pi.VPs.Count; i++)
                {
                    ProteinInsightInterface.IVP vp = pi.VPs[i];
                    if (vp.DisplayStyle == displayStyle.SURFACE && vp.PDB.IsBioUnitChild ||
                        vp.DisplayStyle == displayStyle.SURFACE && vp.PDB.IsBioUnitParent)
                    {
                        count++;
                    }
                    // Percent of viewports scanned, e.g. 3 of 4 gives 75. With no viewports the
                    // loop body never runs, so this never divides by zero.
                    pi.Utility.SetProgressInStatusBar(((i+1) * 100) / pi.VPs.Count);
                }
                
                //Get count, let's color it.
                //Currenct k is to tell how many unit we count.
                int k = 0;
                //Second for statement is to get color in every unit.
                for (int i = 0; i < pi.VPs.Count; i++)
                {
                    ProteinInsightInterface.IVP vp = pi.VPs[i];
                    // The test must match the one in the first pass exactly; if a viewport matched
                    // here but not there, k would exceed count and the gradient would run past its
                    // end.
                    if (vp.DisplayStyle == displayStyle.SURFACE && vp.PDB.IsBioUnitChild ||
                        vp.DisplayStyle == displayStyle.SURFACE && vp.PDB.IsBioUnitParent)
                    {
                        //Label the biounit, change to customize color
                        vp.Property.ColorScheme = colorScheme.CUSTOMIZE;
                        //First, store a color list in a List object array
                        List<System.Drawing.Color> col = vp.Property.CustomizeColors;
                        //Because this for statement wouldn't change number or unit, we could set a variable to count.
                        //So now this line sets a gradient color for the current unit out of all counted units.
                        col[0] = pi.Utility.GetGradientColor(k++, count);
                        //Then set vp.Property.CustomizeColors = color.
                        vp.Property.CustomizeColors = col;
                    }
                    // Progress restarts from the beginning for this second pass.
                    pi.Utility.SetProgressInStatusBar(((i + 1) * 100) / pi.VPs.Count);
                }
            }
            catch (Exception e)
            {
                //Prints the exception and stop executing
                pi.Utility.OutputMsg(e.ToString());
            }
        }

        /// <summary>
        /// Gets the name of the plugin. (required) This will appear in the Plugin menu. 
        /// </summary>
        public string Name
        {
            // This text is the entry shown in the Plugin menu.
            get { return "Set different color in biounit surface display"; }
        }
    }
}
