/*
 * Returns the outcome of a document lookup together with a description, the tree of document
 * groups and an online user guide string.
 */
using Evritra.VantageService.Utilities.SerializeUtil;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace TalviRio.PayloadTypes.SupportDocuments.GetSupportDocuments
{
    public sealed class SupportDocumentsResponse : Serialization<SupportDocumentsResponse>
    {
        /// <summary>
        /// If the payload omits result, the field keeps 0, which is success, so an absent result
        /// reads as success.
        /// </summary>
        [JsonProperty(PropertyName = "result")]
        [JsonConverter(typeof(StringEnumConverter))]
        public Result Result;

        [JsonProperty("resultDescription")]
        public string ResultDescription;

        /// <summary>
        /// Bound to the key exactly as spelled in the attribute, groutList, so clients must send
        /// and read that spelling.
        /// </summary>
        [JsonProperty("groutList")]
        public List<Group> GroupList;

        [JsonProperty("onlineUserGuide")]
        public string OnlineUserGuide;
    }
}
