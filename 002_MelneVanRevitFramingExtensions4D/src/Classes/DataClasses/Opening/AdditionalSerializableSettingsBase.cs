using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>
    /// Extra settings kept by key, each value as its XML text, so they serialize with the object
    /// that holds them.
    /// </summary>
    public class AdditionalSerializableSettingsBase
    {
        public List<SerializedSetting> SerializedSettings { get; set; } = new List<SerializedSetting>();

        /// <summary>
        /// Stores the value serialized under the key, replacing what the key held.
        /// </summary>
        public void SetSerializedSetting<T>(string key, T value)
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, value);
            var setting = SerializedSettings.Find(s => s.Key == key);
            if (setting == null)
            {
                SerializedSettings.Add(new SerializedSetting { Key = key, Value = writer.ToString() });
            }
            else
            {
                setting.Value = writer.ToString();
            }
        }

        /// <summary>
        /// A key and its value's XML text.
        /// </summary>
        public class SerializedSetting
        {
            public string Key { get; set; }
            public string Value { get; set; }
        }
    }
}
