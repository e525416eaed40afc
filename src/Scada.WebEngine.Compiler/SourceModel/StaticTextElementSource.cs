namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// Представляет статический текст
    /// <para>Представляет статический текст,
    /// расположенный на горизонтальной или вертикальной линии,
    /// любой высоты и ширины, имеет радиус сворачивания при слежении
    /// за [положением или] углом поворота. 
    /// Вне зависимости от модели базовый элемент типа «статический текст» имеет отличающийся
    /// набор параметров.</para>
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public class StaticTextElementSource : NativeElementSource
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="Scada.WebEngine.Compiler.SourceModel.StaticTextElementSource"/>
        /// </summary>
        public StaticTextElementSource()
        {
            // Every key here pairs with one accessor below. The key string and declared type must
            // match the ones the accessor uses.
            DeclareProperty<bool>("Wordbreak");
            DeclareProperty<string>("LinkedFont");
            DeclareProperty<int>("HorizontalAlign");
            DeclareProperty<int>("VerticalAlign");
            DeclareProperty<string>("TextColor");
            DeclareProperty<VarBindingSource>("LnClVariable");
            // Declared as bool? so that an unset value (null) stays distinct from an explicit
            // false.
            DeclareProperty<System.Nullable<bool>>("UseBlinkColor");
            DeclareProperty<VarBindingSource>("BlinkVar");
            DeclareProperty<int>("VisibilityType");
            DeclareProperty<bool>("VisibilityFromLimit");
            DeclareProperty<double>("VisibilityFrom");
            DeclareProperty<double>("VisibilityTo");
            DeclareProperty<string>("InterlockingName");
            DeclareProperty<bool>("VisibleWhenInterlocked");
            DeclareProperty<VarBindingSource>("VisVariable");
            // Each Var/View pair ties a range of variable values (double) to a range of positions,
            // angles or sizes (int). All default to 0, so a pair left unconfigured describes an
            // empty range with min equal to max.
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
            DeclareProperty<string>("Text");
            DeclareProperty<VarBindingSource>("BkClVariable");
            DeclareProperty<string>("BackColor");
            DeclareProperty<int>("AlphaBackColor");
        }

        /// <summary>
        /// Возвращает или задает признак переноса элемента статического текста
        /// <para>Если переносим, то, при изменении своей границы, текст перенесётся автоматически, иначе
        /// текст перестанет отображаться, при приближении к границе и не превышении ее.</para>	
        /// </summary>
        /// <value>Признак переноса.</value>
        public bool Wordbreak
        {
            // Defaults to false, so text does not wrap unless the flag was set.
            get { return GetProperty<bool>("Wordbreak", false); }
            set { SetPropertyValue<bool>("Wordbreak", value); }
        }

        /// <summary>
        /// Возвращает или задает связанный шрифт для элемента статического текста.
        /// </summary>
        /// <value>Индентификатор шрифта из внутренней базы данных.</value>
        public string LinkedFont
        {
            // Unlike the numeric getters, this one passes no fallback. What it returns when unset
            // is decided by the GetProperty overload, not here.
            get { return GetProperty<string>("LinkedFont"); }
            set { SetPropertyValue<string>("LinkedFont", value); }
        }

        /// <summary>
        /// Возвращает или задает направление горизонтальной выравненности
        /// элемента статического текста.
        /// </summary>		
        /// <value>Направление горизонтальной выравненности.</value>
        public int HorizontalAlign
        {
            // Stored as a plain int with 0 as the fallback; no enum constrains the value here.
            get { return GetProperty<int>("HorizontalAlign", 0); }
            set { SetPropertyValue<int>("HorizontalAlign", value); }
        }

        /// <summary>
        /// Возвращает или задает направление вертикальной выравненности
        /// элемента статического текста.
        /// </summary>		
        /// <value>Направление вертикальной выравненности.</value>
        public int VerticalAlign
        {
            get { return GetProperty<int>("VerticalAlign", 0); }
            set { SetPropertyValue<int>("VerticalAlign", value); }
        }

        /// <summary>
        /// Возвращает или задает цвета текста для элементов статического текста.
        /// </summary>		
        /// <value>Цвета текста.</value>
        public string TextColor
        {
            get { return GetProperty<string>("TextColor"); }
            set { SetPropertyValue<string>("TextColor", value); }
        }

        /// <summary>
        /// Возвращает или задает связанную переменной таблицу цвета для текста жесткой
        /// <para>В элементы данного типа вводится номер переменной,
        /// значение которой услоаливает цвета линии, набираяемые по порядку от минимально
        /// до максимально возможнго. Например, для циферблата это переменная - мгновенное
        /// значение.</para>
        /// </summary>
        /// <value>Связанная переменная для таблицы цвета текста.</value>
        public VarBindingSource LnClVariable
        {
            get { return GetProperty<VarBindingSource>("LnClVariable"); }
            set { SetPropertyValue<VarBindingSource>("LnClVariable", value); }
        }

        /// <summary>
        /// Возвращает или задает признак, указывающий на то, что тревоги статического текста перекрашиваются
        /// </summary>
        /// <value>Признак того, что тревоги статического текста перекрашиваются</value>
        public bool? UseBlinkColor
        {
            // Callers must handle three states: true, false, and null when the flag was never
            // given.
            get { return GetProperty<System.Nullable<bool>>("UseBlinkColor"); }
            set { SetPropertyValue<System.Nullable<bool>>("UseBlinkColor", value); }
        }

        /// <summary>
        /// Возвращает или задает связанную переменную для управления перекрашиванием тревоги статического текста
        /// </summary>
        /// <value>Связанная переменная для управления перекрашиванием тревоги статического текста</value>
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
            // Plain int; 0 when unset.
            get { return GetProperty<int>("VisibilityType", 0); }
            set { SetPropertyValue<int>("VisibilityType", value); }
        }

        /// <summary>
        /// Возвращает или задает признак, указывающий на то, что видимость ограничена заранее заданными числовыми пределами или охранным полем переменной
        /// </summary>
        /// <value>Признак, указывающий на то, что видимость ограничена заранее заданными числовыми пределами или охранным полем переменной</value>
        public bool VisibilityFromLimit
        {
            get { return GetProperty<bool>("VisibilityFromLimit", false); }
            set { SetPropertyValue<bool>("VisibilityFromLimit", value); }
        }

        /// <summary>
        /// Возвращает или задает верхний заранее заданный предел видимости
        /// </summary>
        /// <value>Верхний заранее заданный предел видимости</value>
        public double VisibilityFrom
        {
            // Both limits fall back to 0, so with neither set the visibility range collapses to
            // the single value 0.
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
            // With XVarMin=0, XViewMin=10, XVarMax=100 and XViewMax=210, the documented mapping
            // puts the element at X=10 for a value of 0 and at X=210 for a value of 100.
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
            // Supplies the value that the documented mapping takes from XVarMin..XVarMax onto
            // XViewMin..XViewMax; YVar does the same for the Y pairs.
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
            // TwistView values are degrees, with 0 meaning horizontal. For example, TwistVarMin=0
            // to TwistViewMin=0 and TwistVarMax=100 to TwistViewMax=90 turns the text from
            // horizontal to vertical across the range.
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
            // The zoom pairs follow the same endpoint mapping but set size instead of position;
            // XVarZoom and YVarZoom supply their values.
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
        /// Возвращает или задает отображаемый пользователю текст элемента
        /// </summary>
        /// <value>Отображаемый пользователю текст элемента</value>
        public string Text
        {
            // No fallback is passed, as with the other string getters in this class.
            get { return GetProperty<string>("Text"); }
            set { SetPropertyValue<string>("Text", value); }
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
        /// Возвращает или задает цвета фона для элемента
        /// </summary>
        /// <value>Цвета фона для элемента</value>
        public string BackColor
        {
            get { return GetProperty<string>("BackColor"); }
            set { SetPropertyValue<string>("BackColor", value); }
        }

        /// <summary>
        /// Возвращает или задает уровни альфа-канала для заливки
        /// </summary>
        /// <value>Уровни альфа-канала для заливки</value>
        public int AlphaBackColor
        {
            // Falls back to 0 when unset.
            get { return GetProperty<int>("AlphaBackColor", 0); }
            set { SetPropertyValue<int>("AlphaBackColor", value); }
        }
    }
}
