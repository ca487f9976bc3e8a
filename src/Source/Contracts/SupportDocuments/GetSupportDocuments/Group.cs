/*
 * Gathers Document records under one label, sitting between the response's group list and each
 * document's file list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Evritra.VantageService.Utilities.SerializeUtil;
using Newtonsoft.Json;

namespace TalviRio.PayloadTypes.SupportDocuments.GetSupportDocuments
{
    public sealed class Group : Serialization<Group>
    {
        /// <summary>
        /// Serialized only as a JSON array, and a missing key leaves it null rather than empty.
        /// </summary>
        [JsonProperty("documentList")]
        public List<Document> DocumentList { get; set; }

        [JsonProperty("label")]
        [XmlAttribute(AttributeName = "label")]
        public string Label { get; set; }
    }
}
