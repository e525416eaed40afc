namespace Scada.WebEngine.Data
{
    /// <summary>
    /// An object whose values are read and written by property name.
    /// </summary>
    public interface IPropertyObject
    {
        T GetProperty<T>(string propertyName);

        T GetProperty<T>(string propertyName, T defaultValue);

        bool TryGetPropertyWithType<T>(string propertyName, out T value);

        void SetPropertyValue<T>(string propertyName, T value);

        bool HasProperty(string propertyName);

        void AddPropertyListValue<T>(string propertyName, T value);
    }
}
