using System.Diagnostics;

namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// implementation of the "SwitchColorPalette" element
    /// </summary>
    [DebuggerDisplay("ShortName = {ShortName}, TypeID = {TypeID}")]
    public class SwitchColorPaletteFunctionSource : FunctionSourceBase
    {
        /// <summary>
        /// creates an new instance of this class
        /// </summary>
        public SwitchColorPaletteFunctionSource()
        {
            DeclareProperty<string>("PaletteName");
        }

        /// <summary>
        /// gets or sets the color palette name of the color palette file
        /// </summary>
        public string PaletteName
        {
            // Returns null while no palette is set; the name is not checked against any palette
            // file here.
            get { return GetProperty<string>("PaletteName", null); }
            set { SetPropertyValue<string>("PaletteName", value); }
        }
    }
}
