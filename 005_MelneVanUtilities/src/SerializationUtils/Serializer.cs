using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace MelneVan.Utilities.SerializationUtils
{
	public class Serializer
	{
		/// <summary>
		/// Writes the object as XML, replacing the file's content.
		/// </summary>
		public static void SerializeXml(object serializationObject, string path)
		{
			XmlSerializer serializer = new XmlSerializer(serializationObject.GetType());

			using (StreamWriter writer = new StreamWriter(path, false))
			{
				serializer.Serialize(writer, serializationObject);
			}
		}

		/// <summary>
		/// Reads an object of the given type from the XML file. catchExceptions turns any error
		/// into null; useCanDeserializeToCheck gives null when the file's root does not fit the type.
		/// </summary>
		public static object DeserializeXml(Type serializationClass, string path, bool catchExceptions, bool useCanDeserializeToCheck)
		{
			try
			{
				XmlSerializer serializer = new XmlSerializer(serializationClass);

				using (XmlReader reader = XmlReader.Create(path))
				{
					if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader))
					{
						return null;
					}

					return serializer.Deserialize(reader);
				}
			}
			catch (Exception) when (catchExceptions)
			{
				return null;
			}
		}
	}
}
