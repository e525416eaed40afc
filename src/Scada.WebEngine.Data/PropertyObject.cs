/*
 * A property bag whose subclasses declare named, typed properties, while values are stored only
 * once they are set. Reads convert the stored value, often text, to the requested type through
 * ConvertValue. Enums match by name, XmlEnum name or number, bools accept "1"/"0", and other types
 * go through Convert with the invariant culture. Each write raises PropertyChanged. The
 * declaration order drives ObjectGraphVisitor's walk, and the declared types drive how meta model
 * cases convert their condition values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace Scada.WebEngine.Data
{
    /// <summary>
    /// A property bag: the properties are declared with their types, and only the values that were set are held.
    /// A list property holds a <see cref="List{IPropertyObject}"/>.
    /// </summary>
    public abstract class PropertyObject : IPropertyObject, INotifyPropertyChanged
    {
        /// <summary>
        /// A list rather than a dictionary keeps the order of declaration.
        /// </summary>
        private readonly List<KeyValuePair<string, Type>> _declarations = new List<KeyValuePair<string, Type>>();
        private readonly Dictionary<string, object> _properties = new Dictionary<string, object>();

        protected PropertyObject(object parent)
        {
            Parent = parent;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The object this one belongs to, when one was given.
        /// </summary>
        public object Parent { get; private set; }

        /// <summary>
        /// The values that were set, by property name.
        /// </summary>
        public IDictionary<string, object> Properties
        {
            get { return _properties; }
        }

        /// <summary>
        /// The declared properties with their types, in the order of declaration.
        /// </summary>
        public IEnumerable<KeyValuePair<string, Type>> PropertyDeclarations
        {
            get { return _declarations; }
        }

        protected void DeclareProperty<T>(string propertyName)
        {
            int index = _declarations.FindIndex(x => x.Key == propertyName);
            var declaration = new KeyValuePair<string, Type>(propertyName, typeof(T));

            // Declaring a name again replaces its type but keeps its first position in the order.
            if (index < 0)
                _declarations.Add(declaration);
            else
                _declarations[index] = declaration;
        }

        /// <summary>
        /// Gets the declared type of a property, or null.
        /// </summary>
        public Type GetDeclaredType(string propertyName)
        {
            return _declarations.Where(x => x.Key == propertyName).Select(x => x.Value).FirstOrDefault();
        }

        public T GetProperty<T>(string propertyName)
        {
            return GetProperty(propertyName, default(T));
        }

        public T GetProperty<T>(string propertyName, T defaultValue)
        {
            object value;
            // A missing value and a stored null both give the default value.
            if (!_properties.TryGetValue(propertyName, out value) || value == null)
                return defaultValue;

            // Conversion errors such as a FormatException propagate here, unlike in
            // TryGetPropertyWithType.
            return (T)ConvertValue(value, typeof(T));
        }

        public bool TryGetPropertyWithType<T>(string propertyName, out T value)
        {
            value = default(T);
            object stored;
            if (!_properties.TryGetValue(propertyName, out stored) || stored == null)
                return false;

            try
            {
                value = (T)ConvertValue(stored, typeof(T));
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return false;
            }
        }

        public void SetPropertyValue<T>(string propertyName, T value)
        {
            // The value is stored as given, with no check against the declared type. The event
            // fires even when the value is unchanged.
            _properties[propertyName] = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// True when a value was set.
        /// </summary>
        public bool HasProperty(string propertyName)
        {
            return _properties.ContainsKey(propertyName);
        }

        public IEnumerable<T> GetPropertyArray<T>(string propertyName)
        {
            object value;
            // Any enumerable value is returned, cast lazily to T. An unset or non-enumerable value
            // gives an empty sequence.
            if (_properties.TryGetValue(propertyName, out value) && value is IEnumerable)
                return ((IEnumerable)value).Cast<T>();

            return Enumerable.Empty<T>();
        }

        public void AddPropertyListValue<T>(string propertyName, T value)
        {
            object list;
            // A value that is not a List<IPropertyObject> is replaced by a new list, so the old
            // value is lost.
            if (!_properties.TryGetValue(propertyName, out list) || !(list is List<IPropertyObject>))
            {
                list = new List<IPropertyObject>();
                _properties[propertyName] = list;
            }

            ((List<IPropertyObject>)list).Add((IPropertyObject)value);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Copies the primitive values (strings, numbers, bools, enums) that are set on the source, but the excluded ones.
        /// </summary>
        public void InsertPrimitivePropertiesFrom(IPropertyObject source, params string[] excludedPropertyNames)
        {
            var sourceObject = source as PropertyObject;
            if (sourceObject == null)
                return;

            // The snapshot lets the copy run when source is this object itself, whose dictionary
            // SetPropertyValue writes into.
            foreach (KeyValuePair<string, object> property in sourceObject._properties.ToList())
            {
                if (IsPrimitive(property.Value) && !excludedPropertyNames.Contains(property.Key))
                    SetPropertyValue(property.Key, property.Value);
            }
        }

        public T Clone<T>(bool deep, IPropertyObject parent = null)
            where T : IPropertyObject
        {
            // The clone is built with the type's parameterless constructor, public or not, so its
            // declarations come from that constructor and are not copied.
            var clone = (PropertyObject)Activator.CreateInstance(GetType(), true);
            clone.Parent = parent;

            foreach (KeyValuePair<string, object> property in _properties)
            {
                object value = property.Value;
                var list = value as List<IPropertyObject>;

                // Lists are always copied, so adding to the clone's list leaves the original
                // unchanged. The items themselves are cloned only when deep, with the clone as
                // their parent.
                if (list != null)
                    value = list.Select(x => deep ? (IPropertyObject)((PropertyObject)x).Clone<IPropertyObject>(true, clone) : x).ToList();
                else if (deep && value is PropertyObject)
                    value = ((PropertyObject)value).Clone<IPropertyObject>(true, clone);

                // In a shallow clone, nested objects are shared by reference.
                clone._properties[property.Key] = value;
            }

            return (T)(object)clone;
        }

        internal static bool IsPrimitive(object value)
        {
            // This covers strings, bools, enums, CLR primitive types such as int, double and char,
            // and decimal. Null is never primitive.
            return value is string || value is bool || value is Enum || (value != null && value.GetType().IsPrimitive) || value is decimal;
        }

        /// <summary>
        /// Converts a stored value or a text to the given type: enums by member name, <see cref="XmlEnumAttribute"/> name or number,
        /// nullable types by their underlying type, the rest by <see cref="Convert.ChangeType(object, Type, IFormatProvider)"/>.
        /// </summary>
        internal static object ConvertValue(object value, Type type)
        {
            // A value already of the requested type, or null, is returned unchanged.
            if (value == null || type.IsInstanceOfType(value))
                return value;

            // A nullable target converts to its underlying type, e.g. int? becomes int.
            Type targetType = Nullable.GetUnderlyingType(type) ?? type;
            var text = value as string;

            if (targetType.IsEnum)
            {
                if (text != null)
                    return ParseEnum(text.Trim(), targetType);

                // An enum of another type maps by member name when the target defines that name.
                // Otherwise its number is used through Convert.ToInt64.
                if (value is Enum && Enum.IsDefined(targetType, value.ToString()))
                    return Enum.Parse(targetType, value.ToString());

                return Enum.ToObject(targetType, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }

            if (targetType == typeof(bool) && text != null)
            {
                // Trimmed, case-insensitive text: " TRUE " gives true, while "yes" throws a
                // FormatException.
                switch (text.Trim().ToLowerInvariant())
                {
                    case "1":
                    case "true":
                        return true;
                    case "0":
                    case "false":
                        return false;
                    default:
                        throw new FormatException(string.Format("'{0}' is not a boolean value.", text));
                }
            }

            // The invariant culture makes "1.5" read as one and a half whatever the machine's
            // locale.
            return Convert.ChangeType(value, targetType, CultureInfo.InvariantCulture);
        }

        private static object ParseEnum(string text, Type enumType)
        {
            foreach (FieldInfo field in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                var xmlEnum = (XmlEnumAttribute)field.GetCustomAttributes(typeof(XmlEnumAttribute), false).FirstOrDefault();
                // Member names are compared case-sensitively, and the first field whose name or
                // XmlEnum name matches wins.
                if (field.Name == text || (xmlEnum != null && xmlEnum.Name == text))
                    return field.GetValue(null);
            }

            long number;
            // Numeric text such as "3" gives the enum value 3 even when no member has that value.
            if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                return Enum.ToObject(enumType, number);

            throw new FormatException(string.Format("'{0}' is not a value of {1}.", text, enumType.Name));
        }
    }
}
