namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// Представляет динамический текст
    /// <para>Предоставляет возможность вывести текстовое сообщение,
    /// соответствующее текущему мгновенному значению переменной
    /// (числового или текстового). При этом текст сообщения
    /// отображается непосредственно поверх символа динамического текста
    /// в соответствии с настройками его цвета шрифта и фона.
    /// Вне зависимости от модели базовый элемент типа Динамический текст
    /// имеет отличающийся набор параметров.</para>
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public class DynamicTextElementSource : NativeElementSource
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="Scada.WebEngine.Compiler.SourceModel.DynamicTextElementSource"/>
        /// </summary>
        public DynamicTextElementSource()
        {
            // Every property of the element is registered here by name and value type. The
            // accessors below use the same string keys and the same type arguments, so a new
            // property needs a line here and a matching getter and setter. A type changed in only
            // one place leaves the declaration and the accessors out of step. The keys are literal
            // strings, not nameof, so renaming a C# property does not rename the key it is stored
            // under.
            DeclareProperty<MdiFunctionTypes>("ExecScreenFunctionId");
            DeclareProperty<bool>("Wordbreak");
            DeclareProperty<string>("Font");
            DeclareProperty<int>("HorizontalAlign");
            DeclareProperty<int>("VerticalAlign");
            DeclareProperty<string>("TextColor");
            DeclareProperty<VarBindingSource>("LnClVariable");
            DeclareProperty<bool>("Transparent");
            DeclareProperty<VarBindingSource>("BkClVariable");
            DeclareProperty<string>("BackColor");
            // AlphaBackColor and UseBlinkColor are declared as nullable, so null is a state of its
            // own, distinct from 0 or false.
            DeclareProperty<System.Nullable<int>>("AlphaBackColor");
            DeclareProperty<System.Nullable<bool>>("UseBlinkColor");
            DeclareProperty<VarBindingSource>("BlinkVar");
            DeclareProperty<int>("VisibilityType");
            DeclareProperty<bool>("VisibilityFromLimit");
            DeclareProperty<double>("VisibilityFrom");
            DeclareProperty<double>("VisibilityTo");
            DeclareProperty<string>("InterlockingName");
            DeclareProperty<bool>("VisibleWhenInterlocked");
            DeclareProperty<VarBindingSource>("VisVariable");
            // Movement, twist and zoom settings each come as a group: two variable values
            // (double), two view values (int) and a bound variable. All of these numbers fall back
            // to 0. A group that was never set therefore has both ends at 0 and spans no range.
            DeclareProperty<double>("XVarMin");
            DeclareProperty<double>("XVarMax");
            DeclareProperty<int>("XViewMin");
            DeclareProperty<int>("XViewMax");
            DeclareProperty<double>("YVarMin");
            DeclareProperty<double>("YVarMax");
            DeclareProperty<int>("YViewMin");
            DeclareProperty<int>("YViewMax");
            DeclareProperty<VarBindingSource>("XVar");
            DeclareProperty<VarBindingSource>("YVar");
            DeclareProperty<double>("TwistVarMin");
            DeclareProperty<double>("TwistVarMax");
            DeclareProperty<int>("TwistViewMin");
            DeclareProperty<int>("TwistViewMax");
            DeclareProperty<VarBindingSource>("TwistVar");
            DeclareProperty<double>("XZoomVarMin");
            DeclareProperty<double>("XZoomVarMax");
            DeclareProperty<int>("XZoomViewMin");
            DeclareProperty<int>("XZoomViewMax");
            DeclareProperty<double>("YZoomVarMin");
            DeclareProperty<double>("YZoomVarMax");
            DeclareProperty<int>("YZoomViewMin");
            DeclareProperty<int>("YZoomViewMax");
            DeclareProperty<VarBindingSource>("XVarZoom");
            DeclareProperty<VarBindingSource>("YVarZoom");
            // ushort limits the level to 0..65535. As documented, 0 means no level is required.
            DeclareProperty<ushort>("PasswordLevel");
            DeclareProperty<bool>("IsSetValue");
            DeclareProperty<bool>("Preset");
            DeclareProperty<string>("SetValueText");
            DeclareProperty<double>("SetValue");
            DeclareProperty<bool>("LimitFromVar");
            DeclareProperty<double>("Min");
            DeclareProperty<double>("Max");
            DeclareProperty<VarBindingSource>("DynEleVar");
            DeclareProperty<string>("DynText");
            DeclareProperty<bool>("TranslateText");
            DeclareProperty<TextSources>("TextSource");
            DeclareProperty<bool>("LimitColor");
        }

        /// <summary>
        /// Возвращает или задает функцию окна, выполняемую при действии над элементом
        /// </summary>
        /// <value>Функция окна, выполняемая при действии над элементом</value>
        public MdiFunctionTypes ExecScreenFunctionId
        {
            // The fallback is named explicitly as MdiFunctionTypes.NotUsed rather than left to the
            // enum's default value.
            get { return GetProperty<MdiFunctionTypes>("ExecScreenFunctionId", MdiFunctionTypes.NotUsed); }
            set { SetPropertyValue<MdiFunctionTypes>("ExecScreenFunctionId", value); }
        }

        /// <summary>
        /// Возвращает или задает признак переноса элемента динамического текста
        /// <para>Если переносим, то при изменении границы текст перенесётся автоматически, иначе
        /// текст перестанет отображаться при приближении к границе и не превышении ее.</para>	
        /// </summary>
        /// <value>Признак переноса.</value>
        public bool Wordbreak
        {
            get { return GetProperty<bool>("Wordbreak", false); }
            set { SetPropertyValue<bool>("Wordbreak", value); }
        }

        /// <summary>
        /// Возвращает или задает идентификатор шрифта из внутренней базы данных.
        /// </summary>
        /// <value>Идентификатор шрифта из внутренней базы данных.</value>
        public string Font
        {
            // No fallback is passed for this string, unlike the value-typed properties.
            get { return GetProperty<string>("Font"); }
            set { SetPropertyValue<string>("Font", value); }
        }

        /// <summary>
        /// Возвращает или задает направление горизонтальной выравненности
        /// элемента динамического текста.
        /// </summary>		
        /// <value>Направление горизонтальной выравненности.</value>
        public int HorizontalAlign
        {
            // Alignment is kept as a plain int. This class accepts any value and does not check it
            // against a set of allowed directions.
            get { return GetProperty<int>("HorizontalAlign", 0); }
            set { SetPropertyValue<int>("HorizontalAlign", value); }
        }

        /// <summary>
        /// Возвращает или задает направление вертикальной выравненности элемента 
        /// динамического текста.
        /// </summary>		
        /// <value>Направление вертикальной выравненности.</value>
        public int VerticalAlign
        {
            get { return GetProperty<int>("VerticalAlign", 0); }
            set { SetPropertyValue<int>("VerticalAlign", value); }
        }

        /// <summary>
        /// Возвращает или задает цвет текста, не имеющего цветовой выделки по правилам подсветки текста
        /// </summary>		
        /// <value>Цвет текста</value>
        public string TextColor
        {
            get { return GetProperty<string>("TextColor"); }
            set { SetPropertyValue<string>("TextColor", value); }
        }

        /// <summary>
        /// Возвращает или задает связанную переменную для управления видимостью элементов подсветки текста
        /// </summary>
        /// <value>Связанная переменная для управления видимостью элементов подсветки текста</value>
        public VarBindingSource LnClVariable
        {
            get { return GetProperty<VarBindingSource>("LnClVariable"); }
            set { SetPropertyValue<VarBindingSource>("LnClVariable", value); }
        }

        /// <summary>
        /// Возвращает или задает признак прозрачности фона
        /// </summary>		
        /// <value>Признак прозрачности фона</value>
        public bool Transparent
        {
            // With no stored value, Transparent reads as false.
            get { return GetProperty<bool>("Transparent", false); }
            set { SetPropertyValue<bool>("Transparent", value); }
        }

        /// <summary>
        /// Возвращает или задает связанную переменную для фона
        /// </summary>
        /// <value>Связанная переменная для фона</value>
        public VarBindingSource BkClVariable
        {
            get { return GetProperty<VarBindingSource>("BkClVariable"); }
            set { SetPropertyValue<VarBindingSource>("BkClVariable", value); }
        }

        /// <summary>
        /// Возвращает или задает цвет фона для символов
        /// </summary>		
        /// <value>Цвет фона для символов</value>
        public string BackColor
        {
            get { return GetProperty<string>("BackColor"); }
            set { SetPropertyValue<string>("BackColor", value); }
        }

        /// <summary>
        /// Возвращает или задает уровни прозрачности для заливки символов
        /// </summary>		
        /// <value>Уровни прозрачности для заливки символов</value>
        public System.Nullable<int> AlphaBackColor
        {
            // No fallback is passed, so an unset level can read as no value instead of 0.
            get { return GetProperty<System.Nullable<int>>("AlphaBackColor"); }
            set { SetPropertyValue<System.Nullable<int>>("AlphaBackColor", value); }
        }

        /// <summary>
        /// Возвращает или задает признак, указывающий на то, что тревоги динамического текста перекрашиваются
        /// </summary>
        /// <value>Признак того, что тревоги динамического текста перекрашиваются</value>
        public bool? UseBlinkColor
        {
            // bool? and System.Nullable<bool> are the same type, so this accessor agrees with the
            // declaration.
            get { return GetProperty<System.Nullable<bool>>("UseBlinkColor"); }
            set { SetPropertyValue<System.Nullable<bool>>("UseBlinkColor", value); }
        }

        /// <summary>
        /// Возвращает или задает связанную переменную для управления перекрашиванием тревоги динамического текста
        /// </summary>
        /// <value>Связанная переменная для управления перекрашиванием тревоги динамического текста</value>
        public VarBindingSource BlinkVar
        {
            get { return GetProperty<VarBindingSource>("BlinkVar"); }
            set { SetPropertyValue<VarBindingSource>("BlinkVar", value); }
        }

        /// <summary>
        /// Возвращает или задает тип видимости
        /// </summary>
        /// <value>Тип видимости</value>
        public int VisibilityType
        {
            get { return GetProperty<int>("VisibilityType", 0); }
            set { SetPropertyValue<int>("VisibilityType", value); }
        }

        /// <summary>
        /// Возвращает или задает признак, указывающий на то, что видимость ограничена заранее заданными числовыми пределами или охранным полем переменной
        /// </summary>
        /// <value>Признак, указывающий на то, что видимость ограничена заранее заданными числовыми пределами или охранным полем переменной</value>
        public bool VisibilityFromLimit
        {
            // This flag and the VisibilityFrom and VisibilityTo pair are separate keys. Setting
            // one does not change the others here.
            get { return GetProperty<bool>("VisibilityFromLimit", false); }
            set { SetPropertyValue<bool>("VisibilityFromLimit", value); }
        }

        /// <summary>
        /// Возвращает или задает верхний заранее заданный предел видимости
        /// </summary>
        /// <value>Верхний заранее заданный предел видимости</value>
        public double VisibilityFrom
        {
            // VisibilityFrom and VisibilityTo both fall back to 0, so together they make an empty
            // band until set. The setters do not check how the two compare.
            get { return GetProperty<double>("VisibilityFrom", 0); }
            set { SetPropertyValue<double>("VisibilityFrom", value); }
        }

        /// <summary>
        /// Возвращает или задает нижний заранее заданный предел видимости
        /// </summary>
        /// <value>Нижний заранее заданный предел видимости</value>
        public double VisibilityTo
        {
            get { return GetProperty<double>("VisibilityTo", 0); }
            set { SetPropertyValue<double>("VisibilityTo", value); }
        }

        /// <summary>
        /// Возвращает или задает имя таблицы разрешенных команд или список имён таблиц разрешений через '|'
        /// </summary>
        /// <value>Имя таблицы разрешенных команд или список имён таблиц разрешений через '|'</value>
        public string InterlockingName
        {
            // The value is stored as a single string. This class does not split the '|'-separated
            // list.
            get { return GetProperty<string>("InterlockingName"); }
            set { SetPropertyValue<string>("InterlockingName", value); }
        }

        /// <summary>
        /// Возвращает или задает признак, указывающий на то, что режим видимости "только разрешенный" определяется таблицей разрешенных команд
        /// </summary>
        /// <value>Признак, указывающий на то, что режим видимости "только разрешенный" определяется таблицей разрешенных команд</value>
        public bool VisibleWhenInterlocked
        {
            get { return GetProperty<bool>("VisibleWhenInterlocked", false); }
            set { SetPropertyValue<bool>("VisibleWhenInterlocked", value); }
        }

        /// <summary>
        /// Возвращает или задает связанную переменную для ограничения видимости элементов
        /// </summary>
        /// <value>Связанная переменная для ограничения видимости элементов</value>
        public VarBindingSource VisVariable
        {
            get { return GetProperty<VarBindingSource>("VisVariable"); }
            set { SetPropertyValue<VarBindingSource>("VisVariable", value); }
        }

        /// <summary>
        /// Возвращает или задает реальное значение X=XVarMin)
        /// </summary>
        /// <value>Реальное значение X=XVarMin)</value>
        public double XVarMin
        {
            // Example: XVarMin = 0, XVarMax = 100, XViewMin = 10 and XViewMax = 210 put value 0 at
            // coordinate 10 and value 100 at coordinate 210. The setters accept XVarMin greater
            // than or equal to XVarMax without complaint.
            get { return GetProperty<double>("XVarMin", 0); }
            set { SetPropertyValue<double>("XVarMin", value); }
        }

        /// <summary>
        /// Возвращает или задает реальное значение X=XVarMax)
        /// </summary>
        /// <value>Реальное значение X=XVarMax)</value>
        public double XVarMax
        {
            get { return GetProperty<double>("XVarMax", 0); }
            set { SetPropertyValue<double>("XVarMax", value); }
        }

        /// <summary>
        /// Возвращает или задает координату Х=XViewMin, при X - реальном значении XVarMin)
        /// </summary>
        /// <value> Координата Х=XViewMin, при X - реальном значении XVarMin)</value>
        public int XViewMin
        {
            // View coordinates are int, while the variable ends are double. Only whole positions
            // can be stored.
            get { return GetProperty<int>("XViewMin", 0); }
            set { SetPropertyValue<int>("XViewMin", value); }
        }

        /// <summary>
        /// Возвращает или задает координату Х=XViewMax, при X - реальном значении XVarMax)
        /// </summary>
        /// <value> Координата Х=XViewMax, при X - реальном значении XVarMax)</value>
        public int XViewMax
        {
            get { return GetProperty<int>("XViewMax", 0); }
            set { SetPropertyValue<int>("XViewMax", value); }
        }

        /// <summary>
        /// Возвращает или задает реальное значение Y=YVarMin)
        /// </summary>
        /// <value>Реальное значение Y=YVarMin)</value>
        public double YVarMin
        {
            // The Y group follows the same pairing as X: YVarMin goes with YViewMin and YVarMax
            // goes with YViewMax.
            get { return GetProperty<double>("YVarMin", 0); }
            set { SetPropertyValue<double>("YVarMin", value); }
        }

        /// <summary>
        /// Возвращает или задает реальное значение Y=YVarMax)
        /// </summary>
        /// <value>Реальное значение Y=YVarMax)</value>
        public double YVarMax
        {
            get { return GetProperty<double>("YVarMax", 0); }
            set { SetPropertyValue<double>("YVarMax", value); }
        }

        /// <summary>
        /// Возвращает или задает координату Y=YViewMin, при Y - реальном значении YVarMin)
        /// </summary>
        /// <value> Координата Y=YViewMin, при Y - реальном значении YVarMin)</value>
        public int YViewMin
        {
            get { return GetProperty<int>("YViewMin", 0); }
            set { SetPropertyValue<int>("YViewMin", value); }
        }

        /// <summary>
        /// Возвращает или задает координату Y=YViewMax, при Y - реальном значении YVarMax)
        /// </summary>
        /// <value> Координата Y=YViewMax, при Y - реальном значении YVarMax)</value>
        public int YViewMax
        {
            get { return GetProperty<int>("YViewMax", 0); }
            set { SetPropertyValue<int>("YViewMax", value); }
        }

        /// <summary>
        /// Возвращает или задает связанную переменную для X перемещения
        /// </summary>
        /// <value>Связанная переменная для X перемещения</value>
        public VarBindingSource XVar
        {
            get { return GetProperty<VarBindingSource>("XVar"); }
            set { SetPropertyValue<VarBindingSource>("XVar", value); }
        }

        /// <summary>
        /// Возвращает или задает связанную переменную для Y перемещения
        /// </summary>
        /// <value>Связанная переменная для Y перемещения</value>
        public VarBindingSource YVar
        {
            get { return GetProperty<VarBindingSource>("YVar"); }
            set { SetPropertyValue<VarBindingSource>("YVar", value); }
        }

        /// <summary>
        /// Возвращает или задает реальное значение для Angle=TwistVarMin)
        /// </summary>
        /// <value> Реальное значение для Angle=TwistVarMin)</value>
        public double TwistVarMin
        {
            // Example: TwistVarMin = 0, TwistVarMax = 50, TwistViewMin = 0 and TwistViewMax = 90
            // give horizontal text at value 0 and a 90 degree turn at value 50.
            get { return GetProperty<double>("TwistVarMin", 0); }
            set { SetPropertyValue<double>("TwistVarMin", value); }
        }

        /// <summary>
        /// Возвращает или задает реальное значение для Angle=TwistVarMax)
        /// </summary>
        /// <value> Реальное значение для Angle=TwistVarMax)</value>
        public double TwistVarMax
        {
            get { return GetProperty<double>("TwistVarMax", 0); }
            set { SetPropertyValue<double>("TwistVarMax", value); }
        }

        /// <summary>
        /// Возвращает или задает угол поворота в градусах, при TwistVarMin(0 - горизонтально)
        /// </summary>
        /// <value>Угол поворота в градусах, при TwistVarMin(0 - горизонтально)</value>
        public int TwistViewMin
        {
            // Angles are whole degrees, because the type is int. Nothing here limits them to one
            // turn.
            get { return GetProperty<int>("TwistViewMin", 0); }
            set { SetPropertyValue<int>("TwistViewMin", value); }
        }

        /// <summary>
        /// Возвращает или задает угол поворота в градусах, при TwistVarMax(0 - горизонтально)
        /// </summary>
        /// <value> Угол поворота в градусах, при TwistVarMax(0 - горизонтально)</value>
        public int TwistViewMax
        {
            get { return GetProperty<int>("TwistViewMax", 0); }
            set { SetPropertyValue<int>("TwistViewMax", value); }
        }

        /// <summary>
        /// Возвращает или задает связанную переменную для поворота
        /// </summary>
        /// <value>Связанная переменная для поворота</value>
        public VarBindingSource TwistVar
        {
            get { return GetProperty<VarBindingSource>("TwistVar"); }
            set { SetPropertyValue<VarBindingSource>("TwistVar", value); }
        }

        /// <summary>
        /// Возвращает или задает реальное значение для размера X=XZoomVarMin)
        /// </summary>
        /// <value> Реальное значение для размера X=XZoomVarMin)</value>
        public double XZoomVarMin
        {
            // The zoom groups pair the same way: XZoomVarMin goes with XZoomViewMin and
            // XZoomVarMax goes with XZoomViewMax. Example: 0 and 10 mapped to 20 and 120 give size
            // 20 at value 0 and size 120 at value 10.
            get { return GetProperty<double>("XZoomVarMin", 0); }
            set { SetPropertyValue<double>("XZoomVarMin", value); }
        }

        /// <summary>
        /// Возвращает или задает реальное значение для размера X=XZoomVarMax)
        /// </summary>
        /// <value> Реальное значение для размера: X=XZoomVarMax)</value>
        public double XZoomVarMax
        {
            get { return GetProperty<double>("XZoomVarMax", 0); }
            set { SetPropertyValue<double>("XZoomVarMax", value); }
        }

        /// <summary>
        /// Возвращает или задает координату размера Х=XZoomViewMin, при X - реальном значении XZoomVarMin)
        /// </summary>
        /// <value>Координата размера Х=XZoomViewMin , при X - реальном значении XZoomVarMin)</value>
        public int XZoomViewMin
        {
            get { return GetProperty<int>("XZoomViewMin", 0); }
            set { SetPropertyValue<int>("XZoomViewMin", value); }
        }

        /// <summary>
        /// Возвращает или задает координату размера Х=XZoomViewMax, при X - реальном значении XZoomVarMax)
        /// </summary>
        /// <value> Координата размера Х=XZoomViewMax, при X - реальном значении XZoomVarMax)</value>
        public int XZoomViewMax
        {
            get { return GetProperty<int>("XZoomViewMax", 0); }
            set { SetPropertyValue<int>("XZoomViewMax", value); }
        }

        /// <summary>
        /// Возвращает или задает реальное значение для размера Y=YZoomVarMin)
        /// </summary>
        /// <value> Реальное значение для размера: Y=YZoomVarMin)</value>
        public double YZoomVarMin
        {
            get { return GetProperty<double>("YZoomVarMin", 0); }
            set { SetPropertyValue<double>("YZoomVarMin", value); }
        }

        /// <summary>
        /// Возвращает или задает реальное значение для размера Y=YZoomVarMax)
        /// </summary>
        /// <value> Реальное значение для размера: Y=YZoomVarMax)</value>
        public double YZoomVarMax
        {
            get { return GetProperty<double>("YZoomVarMax", 0); }
            set { SetPropertyValue<double>("YZoomVarMax", value); }
        }

        /// <summary>
        /// Возвращает или задает координату размера Y=YZoomViewMin, при Y - реальном значении YZoomVarMin)
        /// </summary>
        /// <value> Координата размера: Y=YZoomViewMin, при Y - реальном значении YZoomVarMin)</value>
        public int YZoomViewMin
        {
            get { return GetProperty<int>("YZoomViewMin", 0); }
            set { SetPropertyValue<int>("YZoomViewMin", value); }
        }

        /// <summary>
        /// Возвращает или задает координату размера Y=YZoomViewMax, при Y - реальном значении YZoomVarMax)
        /// </summary>
        /// <value>Координата размера: Y=YZoomViewMax, при Y - реальном значении YZoomVarMax)</value>
        public int YZoomViewMax
        {
            get { return GetProperty<int>("YZoomViewMax", 0); }
            set { SetPropertyValue<int>("YZoomViewMax", value); }
        }

        /// <summary>
        /// Возвращает или задает связанную переменную для X размера
        /// </summary>
        /// <value> Связанная переменная для X размера</value>
        public VarBindingSource XVarZoom
        {
            get { return GetProperty<VarBindingSource>("XVarZoom"); }
            set { SetPropertyValue<VarBindingSource>("XVarZoom", value); }
        }

        /// <summary>
        /// Возвращает или задает связанную переменную для Y размера
        /// </summary>
        /// <value> Связанная переменная для Y размера</value>
        public VarBindingSource YVarZoom
        {
            get { return GetProperty<VarBindingSource>("YVarZoom"); }
            set { SetPropertyValue<VarBindingSource>("YVarZoom", value); }
        }

        /// <summary>
        /// Возвращает или задает уровень пароля (бита разрешений) необходимый для активации элемента. Значение 0 - не требуется.
        /// </summary>
        /// <value>Уровень пароля (бита разрешений), необходимый для активации элемента. Значение 0 - не требуется.</value>
        public ushort PasswordLevel
        {
            get { return GetProperty<ushort>("PasswordLevel", 0); }
            set { SetPropertyValue<ushort>("PasswordLevel", value); }
        }

        /// <summary>
        /// Возвращает или задает признак, указывающий на то, что по команде флага "Задать" осуществляется задание значений
        /// </summary>
        /// <value>Признак, указывающий на то, что по команде флага "Задать" осуществляется задание значений</value>
        public bool IsSetValue
        {
            // IsSetValue, Preset, SetValueText and SetValue are independent keys. Turning the flag
            // on does not fill in a value.
            get { return GetProperty<bool>("IsSetValue", false); }
            set { SetPropertyValue<bool>("IsSetValue", value); }
        }

        /// <summary>
        /// Возвращает или задает признак, указывающий что задание было предварительным
        /// </summary>
        /// <value>Признак, указывающий что задание было предварительным</value>
        public bool Preset
        {
            get { return GetProperty<bool>("Preset", false); }
            set { SetPropertyValue<bool>("Preset", value); }
        }

        /// <summary>
        /// Возвращает или задает задаваемое значение в строковом варианте
        /// </summary>
        /// <value>Задаваемое значение в строковом варианте</value>
        public string SetValueText
        {
            // SetValueText and SetValue are stored separately. Setting one does not update the
            // other in this class.
            get { return GetProperty<string>("SetValueText"); }
            set { SetPropertyValue<string>("SetValueText", value); }
        }

        /// <summary>
        /// Возвращает или задает задаваемое (устанавливаемое пользователем) значение
        /// </summary>
        /// <value>Задаваемое (устанавливаемое пользователем) значение</value>
        public double SetValue
        {
            get { return GetProperty<double>("SetValue", 0); }
            set { SetPropertyValue<double>("SetValue", value); }
        }

        /// <summary>
        /// Возвращает или задает признак, указывающий что границы задаются из связанной переменной
        /// </summary>
        /// <value>Признак, указывающий что границы задаются из связанной переменной</value>
        public bool LimitFromVar
        {
            // LimitFromVar does not clear or overwrite Min and Max. Both keep whatever was stored.
            get { return GetProperty<bool>("LimitFromVar", false); }
            set { SetPropertyValue<bool>("LimitFromVar", value); }
        }

        /// <summary>
        /// Возвращает или задает нижний предел
        /// </summary>
        /// <value>Нижний предел</value>
        public double Min
        {
            // Min and Max both fall back to 0, and their order is not checked here.
            get { return GetProperty<double>("Min", 0); }
            set { SetPropertyValue<double>("Min", value); }
        }

        /// <summary>
        /// Возвращает или задает верхний предел
        /// </summary>
        /// <value>Верхний предел</value>
        public double Max
        {
            get { return GetProperty<double>("Max", 0); }
            set { SetPropertyValue<double>("Max", value); }
        }

        /// <summary>
        /// Возвращает или задает связанную переменную, по изменению которой формируется команда
        /// </summary>
        /// <value> Связанная переменная, по изменению которой формируется команда</value>
        public VarBindingSource DynEleVar
        {
            get { return GetProperty<VarBindingSource>("DynEleVar"); }
            set { SetPropertyValue<VarBindingSource>("DynEleVar", value); }
        }

        /// <summary>
        /// Возвращает или задает исходный динамический текст, связанный с мнемосхемой
        /// </summary>
        /// <value>Исходный динамический текст, связанный с мнемосхемой</value>
        public string DynText
        {
            get { return GetProperty<string>("DynText"); }
            set { SetPropertyValue<string>("DynText", value); }
        }

        /// <summary>
        /// Возвращает или задает признак, указывающий на то, что текст переводится в соответствии с алиасами
        /// </summary>
        /// <value>Признак, указывающий на то, что текст переводится в соответствии с алиасами</value>
        public bool TranslateText
        {
            get { return GetProperty<bool>("TranslateText", false); }
            set { SetPropertyValue<bool>("TranslateText", value); }
        }

        /// <summary>
        /// Возвращает или задает источник текста динамического текста
        /// </summary>
        /// <value>Источник текста динамического текста, </value>
        public TextSources TextSource
        {
            // The fallback is TextSources.LimitText, named explicitly rather than left to the
            // enum's default value.
            get { return GetProperty<TextSources>("TextSource", TextSources.LimitText); }
            set { SetPropertyValue<TextSources>("TextSource", value); }
        }

        /// <summary>
        /// Возвращает или задает признак, указывающий на то, что используется цвет, указанный в установках состояния
        /// </summary>
        /// <value> Признак, указывающий на то, что используется цвет, указанный в установках состояния</value>
        public bool LimitColor
        {
            // LimitColor is independent of TextColor. Setting it leaves the stored text color
            // unchanged.
            get { return GetProperty<bool>("LimitColor", false); }
            set { SetPropertyValue<bool>("LimitColor", value); }
        }
    }
}
