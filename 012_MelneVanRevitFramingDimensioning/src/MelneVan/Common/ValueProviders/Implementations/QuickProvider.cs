namespace MelneVan.Common.ValueProviders.Implementations
{
    /// <summary>
    /// Provides a value fixed when it is made.
    /// </summary>
    public class QuickProvider<T>
    {
        private T _value;

        public QuickProvider(T value)
        {
            _value = value;
        }

        public T GetValue()
        {
            return _value;
        }
    }
}
