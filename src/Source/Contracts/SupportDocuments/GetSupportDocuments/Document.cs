/*
 * Describes one support document in a given language, with a display name, a sort order and a list
 * of File records. Group holds lists of these documents.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Evritra.VantageService.Utilities.SerializeUtil;
using Newtonsoft.Json;

namespace TalviRio.PayloadTypes.SupportDocuments.GetSupportDocuments
{
    public sealed class Document : Serialization<Document>
    {
        [JsonProperty("lang")]
        [XmlAttribute(AttributeName = "lang")]
        public string Language { get; set; }

        [JsonProperty("displayName")]
        [XmlAttribute(AttributeName = "displayName")]
        public string DisplayName { get; set; }

        /// <summary>
        /// Written as a number in JSON and as attribute text in XML; an absent key leaves it 0.
        /// </summary>
        [JsonProperty("order")]
        [XmlAttribute(AttributeName = "order")]
        public int Order { get; set; }

        /// <summary>
        /// Has no XmlAttribute mapping because a list cannot be an XML attribute, so an
        /// XmlSerializer writes it as child elements.
        /// </summary>
        [JsonProperty("fileList")]
        public List<File> FileList { get; set; }

    }
}
