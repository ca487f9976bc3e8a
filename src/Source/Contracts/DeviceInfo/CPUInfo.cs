/*
 * Describes a processor as four string fields written to a flat JSON object under the keys in
 * their JsonProperty attributes. ToJson and ToString emit that JSON, and FromJson parses it back.
 */
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace Evritra.VantageService.DeviceInfo.Contract
{
    [JsonObject]
    public sealed class CPUInfo
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("vendor")]
        public string Vendor { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        /// <summary>
        /// Typed as a string rather than a number, so callers compare the width as text.
        /// </summary>
        [JsonProperty("addressWidth")]
        public string AddressWidth { get; set; }
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static CPUInfo FromJson(string jsonPayload)
        {
            return JsonConvert.DeserializeObject<CPUInfo>(jsonPayload);
        }
    }
}
