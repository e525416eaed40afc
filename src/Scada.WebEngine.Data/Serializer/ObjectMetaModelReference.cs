using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Scada.Common;

namespace Scada.WebEngine.Data.Serializer
{
    /// <summary>
    /// A meta model, read from an XML resource of an assembly: which XML element stands for which class.
    /// <para>
    /// Format: <c>&lt;ObjectMetaModel Namespace="..."&gt;</c> with one <c>&lt;Class Name="element" Type="class" Default="class"/&gt;</c> a class.
    /// A polymorphic class lists <c>&lt;Case Type="class" Attribute="value" .../&gt;</c> entries: the first case whose attributes all
    /// have these values in the XML element gives the class, else <c>Default</c>, else <c>Type</c>.
    /// </para>
    /// </summary>
    public class ObjectMetaModelReference
    {
        private readonly Assembly _assembly;
        private readonly string _resourceName;
        private Dictionary<string, MetaClass> _classesByElementName;

        public ObjectMetaModelReference(Assembly assembly, string resourceName)
        {
            ArgumentValidation.Validate("assembly", assembly);
            ArgumentValidation.ValidateString("resourceName", resourceName);

            _assembly = assembly;
            _resourceName = resourceName;
        }

        /// <summary>
        /// Gets the class mapped to an XML element name, or null.
        /// </summary>
        internal MetaClass FindClass(string elementName)
        {
            MetaClass metaClass;
            Load().TryGetValue(elementName, out metaClass);
            return metaClass;
        }

        /// <summary>
        /// Gets the XML element name of a class.
        /// </summary>
        internal string GetElementName(Type type)
        {
            MetaClass metaClass = Load().Values.FirstOrDefault(x => x.Type == type || x.DefaultType == type || x.Cases.Any(c => c.Type == type));
            if (metaClass == null)
                throw new InvalidOperationException(string.Format("The type '{0}' is not in the meta model '{1}'.", type.FullName, _resourceName));

            return metaClass.ElementName;
        }

        private Dictionary<string, MetaClass> Load()
        {
            if (_classesByElementName != null)
                return _classesByElementName;

            XDocument document;
            using (var stream = _assembly.GetManifestResourceStream(_resourceName))
            {
                if (stream == null)
                    throw new InvalidOperationException(string.Format("The meta model resource '{0}' was not found.", _resourceName));

                document = XDocument.Load(stream);
            }

            string typeNamespace = (string)document.Root.Attribute("Namespace");
            Func<string, Type> resolve = name => name == null ? null : _assembly.GetType(typeNamespace + "." + name, true);

            _classesByElementName = document.Root.Elements("Class").Select(x => new MetaClass
            {
                ElementName = (string)x.Attribute("Name"),
                Type = resolve((string)x.Attribute("Type")),
                DefaultType = resolve((string)x.Attribute("Default")),
                Cases = x.Elements("Case").Select(c => new MetaCase(resolve((string)c.Attribute("Type")),
                    c.Attributes().Where(a => a.Name != "Type").ToDictionary(a => a.Name.LocalName, a => a.Value))).ToList(),
            }).ToDictionary(x => x.ElementName);

            return _classesByElementName;
        }

        internal class MetaClass
        {
            internal string ElementName { get; set; }
            internal Type Type { get; set; }
            internal Type DefaultType { get; set; }
            internal List<MetaCase> Cases { get; set; }

            /// <summary>
            /// Gets the class for an XML element: the first matching case, else the default, else the class itself.
            /// </summary>
            internal Type ResolveType(XElement element)
            {
                MetaCase found = Cases.FirstOrDefault(x => x.Matches(element));
                return found != null ? found.Type : DefaultType ?? Type;
            }
        }

        internal class MetaCase
        {
            private readonly Dictionary<string, Tuple<Type, object>> _conditions = new Dictionary<string, Tuple<Type, object>>();

            internal MetaCase(Type type, Dictionary<string, string> conditions)
            {
                Type = type;
                var probe = (PropertyObject)Activator.CreateInstance(type);

                foreach (KeyValuePair<string, string> condition in conditions)
                {
                    Type declaredType = probe.GetDeclaredType(condition.Key) ?? typeof(string);
                    _conditions.Add(condition.Key, Tuple.Create(declaredType, PropertyObject.ConvertValue(condition.Value, declaredType)));
                }
            }

            internal Type Type { get; private set; }

            internal bool Matches(XElement element)
            {
                foreach (KeyValuePair<string, Tuple<Type, object>> condition in _conditions)
                {
                    XAttribute attribute = element.Attribute(condition.Key);
                    if (attribute == null)
                        return false;

                    try
                    {
                        if (!Equals(PropertyObject.ConvertValue(attribute.Value, condition.Value.Item1), condition.Value.Item2))
                            return false;
                    }
                    catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
                    {
                        return false;
                    }
                }

                return true;
            }
        }
    }
}
