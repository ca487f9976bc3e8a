/*
 * Records operating-system details as a flat JSON object: sku, name, version, bitness, first-run
 * date, geo and locale strings, plus the IsSmode flag. MachineInfo nests it under its os key, and
 * it uses the same serialize and parse helpers as the other device records.
 */
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace Evritra.VantageService.DeviceInfo.Contract
{
    [JsonObject]
    public sealed class OperatingSystemInfo
    {
        [JsonProperty("sku")]
        public string Sku { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("version")]
        public string Version { get; set; }

        [JsonProperty("bitness")]
        public string Bitness { get; set; }

        /// <summary>
        /// Typed as a string rather than a DateTime, so the date text is neither checked nor parsed
        /// here.
        /// </summary>
        [JsonProperty("firstRunDate")]
        public string FirstRunDate { get; set; }

        [JsonProperty("geo")]
        public string Geo { get; set; }

        [JsonProperty("locale")]
        public string Locale { get; set; }       

        /// <summary>
        /// Stays false when the key is missing, so a payload without it cannot be told apart from
        /// an explicit false.
        /// </summary>
        [JsonProperty("isSmode")]
        public bool IsSmode { get; set; }
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static OperatingSystemInfo FromJson(string jsonPayload)
        {
            return JsonConvert.DeserializeObject<OperatingSystemInfo>(jsonPayload);
        }
    }
}
