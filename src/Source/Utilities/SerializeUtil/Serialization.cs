/*
 * Gives a payload type JSON and XML conversion: instance methods write the object as text, and
 * static methods parse text into a new T.
 */
using System.IO;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Evritra.VantageService.Utilities.SerializeUtil
{
    public abstract class Serialization<T>
    {
        public override string ToString()
        {
            // Same text as ToJson, built from the runtime type of this.
            return JsonConvert.SerializeObject(this);
        }
        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static T FromJson(string jsonPayload)
        {
            return JsonConvert.DeserializeObject<T>(jsonPayload);
        }

        public string ToXml()
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var writer = new StringWriter())
            {
                // StringWriter reports UTF-16, so the XML declaration names utf-16 as the
                // encoding.
                serializer.Serialize(writer, this);
                return writer.ToString();
            }
        }

        public static T FromXml(string xmlPayload)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var reader = new StringReader(xmlPayload))
            {
                // Throws InvalidOperationException when the root element does not match T, which
                // the tests rely on.
                return (T)serializer.Deserialize(reader);
            }
        }
    }
}
