using System.Diagnostics;

namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// The element source for list controls.
    /// <para>Элемент источника анимации для List-контролов.</para>
    /// </summary>
    [DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public class ListControlElementSource : ControlBaseElementSource
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ListControlElementSource"/> class.
        /// <para>Инициализирует новый экземпляр класса <see cref="ListControlElementSource"/>.</para>
        /// </summary>
        public ListControlElementSource()
        {
            // The base constructor runs first, so these keys are added after all
            // ControlBaseElementSource keys. A name here that repeats a base key would be declared
            // twice.
            DeclareProperty<string>("HeaderFont");
            DeclareProperty<string>("HeaderBackColor");
            DeclareProperty<string>("HeaderFontColor");
        }


        /// <summary>
        /// Gets or sets the header font.
        /// <para>Gets or sets the header font.</para>
        /// </summary>
        public string HeaderFont
        {
            get
            {
                // The header properties fall back to null when unset. Nothing here substitutes the
                // control's own Font or BackColor.
                return GetProperty<string>("HeaderFont", null);
            }
            set
            {
                SetPropertyValue("HeaderFont", value);
            }
        }

        /// <summary>
        /// Gets or sets the header background colour.
        /// <para>Gets or sets the header background colour.</para>
        /// </summary>
        public string HeaderBackColor
        {
            get
            {
                return GetProperty<string>("HeaderBackColor", null);
            }
            set
            {
                SetPropertyValue("HeaderBackColor", value);
            }
        }

        /// <summary>
        /// Gets or sets the header font colour.
        /// <para>Gets or sets the header font colour.</para>
        /// </summary>
        public string HeaderFontColor
        {
            get
            {
                return GetProperty<string>("HeaderFontColor", null);
            }
            set
            {
                SetPropertyValue("HeaderFontColor", value);
            }
        }
    }
}
