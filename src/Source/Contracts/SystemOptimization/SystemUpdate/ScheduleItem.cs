/*
 * Holds one name and value string pair, serialized as a JSON object and listed inside
 * ScheduleResponse.
 */
using System.Xml.Serialization;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using Evritra.VantageService.Utilities.SerializeUtil;

namespace Evritra.Modern.Contracts.SystemOptimization.SystemUpdate
{
    [JsonObject]
    public sealed class ScheduleItem : Serialization<ScheduleItem>
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }
    }
}
