using System.Collections.Generic;
using System.Linq;
using Scada.WebEngine.Data.Serializer;

namespace Scada.WebEngine.Data
{
    /// <summary>
    /// Helpers for object graphs.
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// The meta model of the template model.
        /// </summary>
        public static readonly ObjectMetaModelReference TemplateModelReference = new ObjectMetaModelReference(
            typeof(Common).Assembly, "Scada.WebEngine.Data.TemplateModel.TemplateModel.xml");

        /// <summary>
        /// Gets the path of an object for messages: its parents from the root, then the object, each by type and name.
        /// </summary>
        public static string GetObjectPath(IEnumerable<IPropertyObject> parentObjects, IPropertyObject propertyObject)
        {
            IEnumerable<IPropertyObject> path = (parentObjects ?? Enumerable.Empty<IPropertyObject>()).Reverse().Concat(new[] { propertyObject });

            return string.Join("/", path.Where(x => x != null).Select(GetObjectLabel));
        }

        /// <summary>
        /// Gets the nearest parent of the given type, or null.
        /// </summary>
        public static T GetSpecificTypeEntry<T>(this IEnumerable<IPropertyObject> parentObjects)
            where T : class, IPropertyObject
        {
            return parentObjects.OfType<T>().FirstOrDefault();
        }

        private static string GetObjectLabel(IPropertyObject propertyObject)
        {
            string name = propertyObject.GetProperty<string>("Name", null) ?? propertyObject.GetProperty<string>("ShortName", null);

            return string.IsNullOrEmpty(name) ? propertyObject.GetType().Name : string.Format("{0}[{1}]", propertyObject.GetType().Name, name);
        }
    }
}
