/*
 * Pairs a status string with a list of ScheduleItem entries, each of which is a name and value
 * pair.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using Evritra.VantageService.Utilities.SerializeUtil;

namespace Evritra.Modern.Contracts.SystemOptimization.SystemUpdate
{
    [JsonObject]
    public sealed class ScheduleResponse : Serialization<ScheduleResponse>
    {
        [JsonProperty("status")]
        public string Status { get; set; }

        /// <summary>
        /// Deserialized as a List of ScheduleItem, and a missing key leaves it null.
        /// </summary>
        [JsonProperty("scheduleList")]
        public IList<ScheduleItem> ScheduleList { get; set; }
    }
}
