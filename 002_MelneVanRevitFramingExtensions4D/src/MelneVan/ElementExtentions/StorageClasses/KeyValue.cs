namespace MelneVan.ElementExtentions.StorageClasses
{
    /// <summary>
    /// A stored key and value of an element, paired with the element in ElementAndKeyValue.
    /// </summary>
    public class KeyValue
    {
    }
}
