using System.ComponentModel;
using Steema.TeeChart.Editors;

namespace DataScene
{
    /// <summary>
    /// This converter is used to select a theme for a chart.  The supported chart themes are loaded
    /// from the TeeChart ThemeEditor if the current instance.
    /// </summary>
    public class ChartThemeConverter : StringConverter
    {
        /// <summary>
        /// Gets the list of theme names
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            object[] values;
            // A fresh ThemeEditor is created on every call, so the list reflects whatever themes
            // TeeChart registers at that moment.
            ThemeEditor editor = new ThemeEditor();
            editor.AddChartThemes(out values);
            // Whatever AddChartThemes puts in the out array becomes the list shown to the user.
            return new StandardValuesCollection(values);
        }


        /// <summary>
        /// Indicates that we want the user to choose from a list
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            // Returning true makes the property grid show a drop-down of the standard values.
            return true;
        }
    }
}
