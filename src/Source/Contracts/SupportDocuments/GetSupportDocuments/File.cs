/*
 * Describes one file belonging to a Document: a label, an IsProtected flag and a launchFile
 * string, which uses the same key as SupportDocumentLaunchRequest.
 */
using Evritra.VantageService.Utilities.SerializeUtil;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Xml.Serialization;

namespace TalviRio.PayloadTypes.SupportDocuments.GetSupportDocuments
{
    public sealed class File : Serialization<File>
    {
        [JsonProperty("label")]
        [XmlAttribute(AttributeName = "label")]
        public string Label { get; set; }

        /// <summary>
        /// An XmlSerializer writes this bool as true or false, and missing JSON leaves it false.
        /// </summary>
        [JsonProperty("isProtected")]
        [XmlAttribute(AttributeName = "isProtected")]
        public bool IsProtected { get; set; }

        [JsonProperty("launchFile")]
        [XmlAttribute(AttributeName = "launchFile")]
        public string LaunchFile { get; set; }
    }
}
