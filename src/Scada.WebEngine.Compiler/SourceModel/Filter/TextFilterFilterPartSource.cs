namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// implementation of the "TextFilter" element
    /// </summary>
    public class TextFilterFilterPartSource : FilterPartBase
    {
        /// <summary>
        /// creates an new instance
        /// </summary>
        public TextFilterFilterPartSource()
        {
            DeclareProperty<bool>("IsFilterActive");
            DeclareProperty<bool>("IsMatchCase");
            DeclareProperty<bool>("IsSubFind");
            // Condition is a plain int, and this class places no restriction on its range.
            DeclareProperty<int>("Condition");
        }

        /// <summary>
        /// gets or sets a value indicating whether filter is active or not
        /// </summary>
        public bool IsFilterActive
        {
            // An unset flag reads as false, the same as an explicit false.
            get { return GetProperty<bool>("IsFilterActive", false); }
            set { SetPropertyValue<bool>("IsFilterActive", value); }
        }

        /// <summary>
        /// gets or sets a value indicating whether the filter should be case sensitive.
        /// </summary>
        public bool IsMatchCase
        {
            get { return GetProperty<bool>("IsMatchCase", false); }
            set { SetPropertyValue<bool>("IsMatchCase", value); }
        }

        /// <summary>
        /// gets or sets a value indicating whether the filter use the substring feature.
        /// </summary>
        public bool IsSubFind
        {
            get { return GetProperty<bool>("IsSubFind", false); }
            set { SetPropertyValue<bool>("IsSubFind", value); }
        }

        /// <summary>
        /// gets or sets the condition. 
        /// </summary>
        public int Condition
        {
            // An unset condition reads 0, which cannot be told apart from an explicit 0.
            get { return GetProperty<int>("Condition", 0); }
            set { SetPropertyValue<int>("Condition", value); }
        }
    }
}
