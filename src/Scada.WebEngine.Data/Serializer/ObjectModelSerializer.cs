/*
 * Maps a tree of PropertyObject instances to and from an XML file, using an
 * ObjectMetaModelReference to turn element names into types and back. Serialize walks the tree in
 * WriteObject. Simple values become invariant-culture attributes, and object or list values become
 * wrapper child elements. Deserialize hands the root element to a Reader, which recurses through
 * ReadObject, ReadAttributes and ReadProperty while a stack holds the chain of parent objects.
 * Caller callbacks can drop single objects or whole branches, and problems are posted to the
 * optional message sink.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Scada.Common;

namespace Scada.WebEngine.Data.Serializer
{
    /// <summary>
    /// Reads and writes an object graph as XML, as its meta model says: an object is an XML element named by the meta model,
    /// a simple property is an attribute named as the property, an object or list property is a child element named as the
    /// property that holds the object element(s).
    /// </summary>
    public class ObjectModelSerializer<T>
    {
        /// <summary>
        /// Deepest level whose object stands for a whole branch. The root is depth 0, its children
        /// 1 and their children 2, so a branch rejected at depth 2 or below drops the depth-2
        /// ancestor with everything under it.
        /// </summary>
        private const int BranchDepth = 2;

        private readonly ObjectMetaModelReference _metaModel;
        /// <summary>
        /// May be null; PostMessage then drops every message.
        /// </summary>
        private readonly ISerializerMessageSink _messageSink;

        public ObjectModelSerializer(ObjectMetaModelReference metaModelReference, ISerializerMessageSink messageSink = null)
        {
            ArgumentValidation.Validate("metaModelReference", metaModelReference);

            _metaModel = metaModelReference;
            _messageSink = messageSink;
        }

        /// <summary>
        /// Reads the file.
        /// </summary>
        /// <param name="filePath">the XML file</param>
        /// <param name="isIncluded">false leaves the object out of its parent</param>
        /// <param name="canCreateObjectBranch">false leaves out the top-level object that holds the object (the item of the apartment's list)</param>
        /// <param name="notifyPropertyObjectDeleted">called for each object that is left out, and for each object with a value that does not parse</param>
        /// <param name="removeObjectsWithUnsupportedValues">whether an object with a value that does not parse is left out (true) or kept without that value (false)</param>
        public T Deserialize(string filePath, Func<IPropertyObject, bool> isIncluded = null,
            Func<IEnumerable<IPropertyObject>, IPropertyObject, bool> canCreateObjectBranch = null,
            Action<IEnumerable<IPropertyObject>, IPropertyObject> notifyPropertyObjectDeleted = null,
            bool removeObjectsWithUnsupportedValues = true)
        {
            ArgumentValidation.ValidateFilePath("filePath", filePath);

            // Missing callbacks default to keeping every object and branch and to ignoring
            // deletions, so a bare call reads the whole file.
            var reader = new Reader
            {
                Serializer = this,
                IsIncluded = isIncluded ?? (o => true),
                CanCreateObjectBranch = canCreateObjectBranch ?? ((parents, o) => true),
                NotifyDeleted = notifyPropertyObjectDeleted ?? ((parents, o) => { }),
                RemoveObjectsWithUnsupportedValues = removeObjectsWithUnsupportedValues,
            };

            // The root starts with an empty parent stack, so its depth is 0. When the root is
            // unmapped or left out, ReadObject returns null and the cast yields null for a
            // reference type T.
            return (T)(object)reader.ReadObject(XDocument.Load(filePath).Root, typeof(T), new Stack<IPropertyObject>());
        }

        /// <summary>
        /// Writes the object graph over the file.
        /// </summary>
        public void Serialize(string filePath, T rootObject)
        {
            ArgumentValidation.ValidateFilePath("filePath", filePath);
            ArgumentValidation.Validate("rootObject", rootObject);

            // Creates the target folder first, since XDocument.Save does not create missing
            // directories; a relative path is resolved against the current directory.
            string directory = Path.GetDirectoryName(Path.GetFullPath(filePath));
            Directory.CreateDirectory(directory);

            // rootObject must be a PropertyObject at run time, or this cast throws
            // InvalidCastException.
            new XDocument(WriteObject((PropertyObject)(object)rootObject)).Save(filePath);
        }

        private XElement WriteObject(PropertyObject propertyObject)
        {
            // The element name comes from the runtime type, so a subclass stored in a base-typed
            // property is written under its own name and ReadObject can resolve it back.
            var element = new XElement(_metaModel.GetElementName(propertyObject.GetType()));

            foreach (KeyValuePair<string, object> property in propertyObject.Properties)
            {
                // A null value writes nothing, so after a round trip that property is simply
                // unset.
                if (property.Value == null)
                    continue;

                // A nested object gets a wrapper element named as the property that holds the
                // object's own element, which is the shape ReadProperty expects.
                if (property.Value is PropertyObject)
                    element.Add(new XElement(property.Key, WriteObject((PropertyObject)property.Value)));
                else if (property.Value is IEnumerable && !(property.Value is string))
                    element.Add(new XElement(property.Key, ((IEnumerable)property.Value).Cast<PropertyObject>().Select(WriteObject)));
                else
                    element.SetAttributeValue(property.Key, FormatValue(property.Value));
            }

            return element;
        }

        /// <summary>
        /// Booleans are spelled in lower case, whereas Convert.ToString would give "True". Other
        /// values use the invariant culture, so a double 1.5 is written as "1.5" even under a
        /// comma-decimal culture, and an enum is written as its member name.
        /// </summary>
        private static string FormatValue(object value)
        {
            if (value is bool)
                return (bool)value ? "true" : "false";

            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private void PostMessage(string messageCode, params object[] args)
        {
            if (_messageSink != null)
                _messageSink.PostMessage(messageCode, args);
        }

        /// <summary>
        /// Holds the callbacks and the branch-rejection state of one Deserialize call; each call
        /// creates a new Reader.
        /// </summary>
        private class Reader
        {
            /// <summary>
            /// int.MaxValue means no branch is being rejected. Any other value is the depth of the
            /// object to drop, and every deeper ReadObject stops reading children until that
            /// object's own call resets it.
            /// </summary>
            private int _rejectedBranchDepth = int.MaxValue;

            internal ObjectModelSerializer<T> Serializer { get; set; }
            internal Func<IPropertyObject, bool> IsIncluded { get; set; }
            internal Func<IEnumerable<IPropertyObject>, IPropertyObject, bool> CanCreateObjectBranch { get; set; }
            internal Action<IEnumerable<IPropertyObject>, IPropertyObject> NotifyDeleted { get; set; }
            internal bool RemoveObjectsWithUnsupportedValues { get; set; }

            /// <summary>
            /// Reads an object element; null when it is not mapped or left out.
            /// </summary>
            internal PropertyObject ReadObject(XElement element, Type expectedType, Stack<IPropertyObject> parents)
            {
                // An element is dropped with a mapping message, without NotifyDeleted and without
                // reading its subtree, if its name has no meta class or its resolved type is
                // abstract or does not fit the declared property type.
                ObjectMetaModelReference.MetaClass metaClass = Serializer._metaModel.FindClass(element.Name.LocalName);
                Type type = metaClass != null ? metaClass.ResolveType(element) : null;

                if (type == null || type.IsAbstract || !expectedType.IsAssignableFrom(type))
                {
                    // The stack enumerates top first, so FirstOrDefault is the direct parent and
                    // Skip(1) its ancestors; the path names where the bad element sits.
                    Serializer.PostMessage("ObjectModelMappingError", Common.GetObjectPath(parents.Skip(1), parents.FirstOrDefault()), element.Name.LocalName);
                    return null;
                }

                // The resolved type needs a public parameterless constructor.
                var propertyObject = (PropertyObject)Activator.CreateInstance(type);
                // Attributes are read before the callbacks run, so IsIncluded and
                // CanCreateObjectBranch see the object's simple values but none of its children.
                bool hasUnsupportedValue = ReadAttributes(element, propertyObject, parents);
                int depth = parents.Count;

                if (!IsIncluded(propertyObject))
                {
                    NotifyDeleted(parents, propertyObject);
                    return null;
                }

                // NotifyDeleted fires even when the object is kept because
                // RemoveObjectsWithUnsupportedValues is false. A kept object has its other values,
                // and the unparsed ones stay unset.
                if (hasUnsupportedValue)
                {
                    NotifyDeleted(parents, propertyObject);
                    if (RemoveObjectsWithUnsupportedValues)
                        return null;
                }

                // A rejection deeper than BranchDepth is clamped to it, and Math.Min keeps the
                // shallowest rejection seen. Example: a reject at depth 4 sets 2. Depths 4 and 3
                // then stop reading children and return, and depth 2 finds the match and drops
                // itself.
                if (!CanCreateObjectBranch(parents, propertyObject))
                    _rejectedBranchDepth = Math.Min(_rejectedBranchDepth, Math.Min(depth, BranchDepth));

                // Pushed only while the children are read, and popped in finally so the stack
                // stays balanced even if a child read throws.
                parents.Push(propertyObject);
                try
                {
                    // TakeWhile is rechecked before each child, so once a rejection at this depth
                    // or above is set, the remaining siblings are not read.
                    foreach (XElement child in element.Elements().TakeWhile(x => _rejectedBranchDepth > depth))
                        ReadProperty(child, propertyObject, parents);
                }
                finally
                {
                    parents.Pop();
                }

                // Only the call at the rejected depth drops its object and resets the marker, so
                // its parent resumes reading siblings. The stack is already popped, so
                // NotifyDeleted gets the same parents as the earlier checks.
                if (_rejectedBranchDepth == depth)
                {
                    _rejectedBranchDepth = int.MaxValue;
                    NotifyDeleted(parents, propertyObject);
                    return null;
                }

                return propertyObject;
            }

            /// <summary>
            /// Sets every attribute that names a declared simple property, and returns true when at
            /// least one value failed to convert.
            /// </summary>
            private bool ReadAttributes(XElement element, PropertyObject propertyObject, Stack<IPropertyObject> parents)
            {
                var unsupportedAttributes = new List<XAttribute>();

                foreach (XAttribute attribute in element.Attributes())
                {
                    Type declaredType = propertyObject.GetDeclaredType(attribute.Name.LocalName);
                    // Undeclared names are ignored silently. Object and array properties are
                    // skipped because they come only from child elements.
                    if (declaredType == null || IsObjectType(declaredType) || declaredType.IsArray)
                        continue;

                    try
                    {
                        // Only conversion failures are caught, e.g. Width="abc" for an int gives
                        // FormatException; that property is left unset, and other exceptions
                        // propagate.
                        propertyObject.SetPropertyValue(attribute.Name.LocalName, PropertyObject.ConvertValue(attribute.Value, declaredType));
                    }
                    catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
                    {
                        unsupportedAttributes.Add(attribute);
                    }
                }

                // Messages are posted after the loop, one per failed attribute, with a path that
                // ends at this object.
                foreach (XAttribute attribute in unsupportedAttributes)
                    Serializer.PostMessage("ObjectModelValueNotSupported", Common.GetObjectPath(parents, propertyObject), attribute.Name.LocalName, attribute.Value);

                return unsupportedAttributes.Count > 0;
            }

            /// <summary>
            /// The child element is a wrapper named as the property; a name that is not a declared
            /// object or object-array property is ignored.
            /// </summary>
            private void ReadProperty(XElement propertyElement, PropertyObject propertyObject, Stack<IPropertyObject> parents)
            {
                string propertyName = propertyElement.Name.LocalName;
                Type declaredType = propertyObject.GetDeclaredType(propertyName);

                if (declaredType != null && IsObjectType(declaredType))
                {
                    // Only the first item element is read and any further items are ignored; an
                    // empty wrapper or a dropped item leaves the property unset.
                    XElement item = propertyElement.Elements().FirstOrDefault();
                    PropertyObject value = item != null ? ReadObject(item, declaredType, parents) : null;

                    if (value != null)
                        propertyObject.SetPropertyValue(propertyName, value);
                }
                else if (declaredType != null && declaredType.IsArray && IsObjectType(declaredType.GetElementType()))
                {
                    // Stores a List rather than an array. Dropped items are left out, so three
                    // items with one unmapped give a list of two, and an empty wrapper gives an
                    // empty list.
                    var list = new List<IPropertyObject>();

                    foreach (XElement item in propertyElement.Elements())
                    {
                        PropertyObject value = ReadObject(item, declaredType.GetElementType(), parents);
                        if (value != null)
                            list.Add(value);
                    }

                    propertyObject.SetPropertyValue(propertyName, list);
                }
            }

            /// <summary>
            /// True for any type implementing IPropertyObject, including interfaces and abstract
            /// bases used as declared types.
            /// </summary>
            private static bool IsObjectType(Type type)
            {
                return typeof(IPropertyObject).IsAssignableFrom(type);
            }
        }
    }
}
