/*
 * Reports a Result and a description, both mapped to XML attributes and JSON keys. The enum is
 * sent by name, such as fail, rather than as its number 1.
 */
using Evritra.VantageService.Utilities.SerializeUtil;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Xml.Serialization;

namespace TalviRio.PayloadTypes.SupportDocuments.LaunchSupportDocument
{
    public sealed class SupportDocumentLaunchResponse : Serialization<SupportDocumentLaunchResponse>
    {
        [JsonProperty(PropertyName = "result")]
        [XmlAttribute(AttributeName = "result")]
        [JsonConverter(typeof(StringEnumConverter))]
        public Result Result;

        /// <summary>
        /// Null when the payload has no resultDescription key.
        /// </summary>
        [JsonProperty("resultDescription")]
        [XmlAttribute(AttributeName = "resultDescription")]
        public string ResultDescription;
    }
}
