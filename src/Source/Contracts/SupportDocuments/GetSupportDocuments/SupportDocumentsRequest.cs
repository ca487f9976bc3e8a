/*
 * Requests support documents of one kind, manuals or warranty, for a UI language. Both members are
 * public fields, which Newtonsoft and XmlSerializer serialize just like properties.
 */
using Evritra.VantageService.Utilities.SerializeUtil;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Xml.Serialization;

namespace TalviRio.PayloadTypes.SupportDocuments.GetSupportDocuments
{
    public sealed class SupportDocumentsRequest : Serialization<SupportDocumentsRequest>
    {
        /// <summary>
        /// StringEnumConverter writes the enum name, such as warranty, instead of its number 1; an
        /// omitted value stays 0, which is manuals.
        /// </summary>
        [JsonProperty(PropertyName = "requestType")]
        [XmlAttribute(AttributeName = "requestType")]
        [JsonConverter(typeof(StringEnumConverter))]
        public RequestType RequestType;

        [JsonProperty("uiLang")]
        [XmlAttribute(AttributeName = "uiLang")]
        public string UiLanguage;
    }
}
