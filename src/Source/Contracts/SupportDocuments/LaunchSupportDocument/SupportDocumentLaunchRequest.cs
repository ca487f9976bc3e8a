/*
 * Requests a launch of one file, named by a launchFile string under the same key a File record
 * uses. The request type is written by name in JSON and as an attribute in XML.
 */
using Evritra.VantageService.Utilities.SerializeUtil;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Xml.Serialization;

namespace TalviRio.PayloadTypes.SupportDocuments.LaunchSupportDocument
{
    public sealed class SupportDocumentLaunchRequest : Serialization<SupportDocumentLaunchRequest>
    {
        /// <summary>
        /// Left unset, this field defaults to manuals, the enum's 0 value.
        /// </summary>
        [JsonProperty(PropertyName = "requestType")]
        [XmlAttribute(AttributeName = "requestType")]
        [JsonConverter(typeof(StringEnumConverter))]
        public RequestType RequestType;

        [JsonProperty("launchFile")]
        [XmlAttribute(AttributeName = "launchFile")]
        public string LaunchFile;
    }
}
