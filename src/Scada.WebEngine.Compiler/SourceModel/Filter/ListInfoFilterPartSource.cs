namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// implementation of the ListInfo element
    /// </summary>
    public class ListInfoFilterPartSource : FilterPartBase
    {
        /// <summary>
        /// creates an new instance
        /// </summary>
        public ListInfoFilterPartSource()
        {
            // Each key declared here must match the string in its accessor exactly. The bool flags
            // read false and the strings read null until they are set.
            DeclareProperty<bool>("ShowGrid");
            DeclareProperty<bool>("UseOptionalColors");
            DeclareProperty<string>("RowColor1");
            // The row colors are stored as raw strings with no parsing here, and they are kept
            // independently of UseOptionalColors; nothing in this class links the flag to the two
            // colors.
            DeclareProperty<string>("RowColor2");

            // Column header captions. Each is an independent string property, and null means the
            // caption has not been set, while an explicit empty string is kept as given.
            DeclareProperty<string>("VisibleColumnHeader");
            DeclareProperty<string>("AllAvailableColumnHeader");
            DeclareProperty<string>("VariableNameHeader");
            DeclareProperty<string>("ComesHeader");
            DeclareProperty<string>("GoesHeader");
            DeclareProperty<string>("AcknowledgedHeader");
            DeclareProperty<string>("ValueHeader");
            DeclareProperty<string>("UnitHeader");
            DeclareProperty<string>("VisualTextHeader");
            DeclareProperty<string>("UserNameHeader");
            DeclareProperty<string>("ComputerHeader");
            DeclareProperty<string>("CommentHeader");
        }

        /// <summary>
        /// gets or sets a value indicating whether to display grid between rows or not.
        /// </summary>
        public bool ShowGrid
        {
            // Unset reads as false, the same as an explicit false, so the two cannot be told apart
            // from this getter.
            get { return GetProperty<bool>("ShowGrid", false); }
            set { SetPropertyValue<bool>("ShowGrid", value); }
        }

        /// <summary>
        /// gets or sets a value indicating whether to use optional colors.
        /// </summary>
        public bool UseOptionalColors
        {
            // Unset reads as false; this flag is stored separately from RowColor1 and RowColor2
            // and does not clear or require them.
            get { return GetProperty<bool>("UseOptionalColors", false); }
            set { SetPropertyValue<bool>("UseOptionalColors", value); }
        }

        /// <summary>
        /// gets or sets the color of the odd rows.
        /// </summary>
        public string RowColor1
        {
            // Null while unset; the value is returned exactly as stored, without any color parsing
            // or validation.
            get { return GetProperty<string>("RowColor1", null); }
            set { SetPropertyValue<string>("RowColor1", value); }
        }

        /// <summary>
        /// gets or sets the color of the even rows.
        /// </summary>
        public string RowColor2
        {
            get { return GetProperty<string>("RowColor2", null); }
            set { SetPropertyValue<string>("RowColor2", value); }
        }

        /// <summary>
        /// gets or sets the head of the visible column.
        /// </summary>
        public string VisibleColumnHeader
        {
            // Null while unset; the same pattern holds for every header property below, each using
            // its own key.
            get { return GetProperty<string>("VisibleColumnHeader", null); }
            set { SetPropertyValue<string>("VisibleColumnHeader", value); }
        }

        /// <summary>
        /// gets or sets the head of the all available column.
        /// </summary>
        public string AllAvailableColumnHeader
        {
            get { return GetProperty<string>("AllAvailableColumnHeader", null); }
            set { SetPropertyValue<string>("AllAvailableColumnHeader", value); }
        }

        /// <summary>
        /// gets or sets the head of the variable name column.
        /// </summary>
        public string VariableNameHeader
        {
            get { return GetProperty<string>("VariableNameHeader", null); }
            set { SetPropertyValue<string>("VariableNameHeader", value); }
        }

        /// <summary>
        /// gets or sets the head of the comes column.
        /// </summary>
        public string ComesHeader
        {
            get { return GetProperty<string>("ComesHeader", null); }
            set { SetPropertyValue<string>("ComesHeader", value); }
        }

        /// <summary>
        /// gets or sets the head of the goes column.
        /// </summary>
        public string GoesHeader
        {
            get { return GetProperty<string>("GoesHeader", null); }
            set { SetPropertyValue<string>("GoesHeader", value); }
        }

        /// <summary>
        /// gets or sets the head of the acknowledged column.
        /// </summary>
        public string AcknowledgedHeader
        {
            get { return GetProperty<string>("AcknowledgedHeader", null); }
            set { SetPropertyValue<string>("AcknowledgedHeader", value); }
        }

        /// <summary>
        /// gets or sets the head of the value column.
        /// </summary>
        public string ValueHeader
        {
            get { return GetProperty<string>("ValueHeader", null); }
            set { SetPropertyValue<string>("ValueHeader", value); }
        }

        /// <summary>
        /// gets or sets the head of the unit column.
        /// </summary>
        public string UnitHeader
        {
            get { return GetProperty<string>("UnitHeader", null); }
            set { SetPropertyValue<string>("UnitHeader", value); }
        }

        /// <summary>
        /// gets or sets the head of the visual text column.
        /// </summary>
        public string VisualTextHeader
        {
            get { return GetProperty<string>("VisualTextHeader", null); }
            set { SetPropertyValue<string>("VisualTextHeader", value); }
        }

        /// <summary>
        /// gets or sets the head of the user name column.
        /// </summary>
        public string UserNameHeader
        {
            get { return GetProperty<string>("UserNameHeader", null); }
            set { SetPropertyValue<string>("UserNameHeader", value); }
        }

        /// <summary>
        /// gets or sets the head of the computer column.
        /// </summary>
        public string ComputerHeader
        {
            get { return GetProperty<string>("ComputerHeader", null); }
            set { SetPropertyValue<string>("ComputerHeader", value); }
        }

        /// <summary>
        /// gets or sets the head of the comment column.
        /// </summary>
        public string CommentHeader
        {
            get { return GetProperty<string>("CommentHeader", null); }
            set { SetPropertyValue<string>("CommentHeader", value); }
        }
    }
}
