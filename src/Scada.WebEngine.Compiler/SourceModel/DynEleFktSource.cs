using System.Diagnostics;

namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// The function source for a dynamic element.
    /// <para>Источник функции для динамического элемента.</para>
    /// </summary>
    [DebuggerDisplay("ProjectFunction = {ProjectFunction}, Name = {Name}")]
    public class DynEleFktSource : Source
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DynEleFktSource"/> class.
        /// <para>Инициализирует новый экземпляр класса <see cref="DynEleFktSource"/>.</para>
        /// </summary>
        public DynEleFktSource()
        {
            // ElementDisplayName is declared before the handler is attached, so the property the
            // handler writes already exists when the first change arrives.
            DeclareProperty<string>("ProjectFunction");
            DeclareProperty<string>("ElementDisplayName");

            // при изменении значения свойства ProjectFunction обновляется имя для отображения
            PropertyChanged += (sender, args) =>
            {
                // Only ProjectFunction changes are handled. The handler's own write to
                // ElementDisplayName carries a different name and so never re-enters this branch.
                if (args.PropertyName == "ProjectFunction")
                {
                    // The new value is read back from the store rather than taken from args.
                    // string.Format turns a null ProjectFunction into an empty string, so after
                    // such a change the display name is not null.
                    SetPropertyValue("ElementDisplayName", string.Format("{0}",
                        GetProperty<string>(args.PropertyName, null)));
                }
            };
        }

        /// <summary>
        /// Gets the element display name that reflects the value of the ProjectFunction property.
        /// <para>Gets the Имя для отображения, отражающее значение свойства ProjectFunction.</para>
        /// </summary>
        /// <remarks>
        /// Это свойство предназначено для отображения в модели представления.
        /// Оно формируется с помощью привязки к изменению значения свойства ProjectFunction в конструкторе.
        /// </remarks>
        public string ElementDisplayName
        {
            // This class has no setter, so within it the display name changes only through the
            // handler above.
            get
            {
                return GetProperty<string>("ElementDisplayName", null);
            }
        }


        /// <summary>
        /// Gets or sets the project's function.
        /// <para>Gets or sets the Функция проекта.</para>
        /// </summary>
        public string ProjectFunction
        {
            get
            {
                return GetProperty<string>("ProjectFunction", null);
            }
            set
            {
                SetPropertyValue("ProjectFunction", value);
            }
        }
    }
}
