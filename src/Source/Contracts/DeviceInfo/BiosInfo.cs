/*
 * Holds a device's firmware and identity details as plain strings, each bound to a
 * lower-camel-case JSON key by its JsonProperty attribute. ToJson and ToString produce that same
 * flat JSON object, and FromJson reads such a payload back into a new instance.
 */
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace Evritra.VantageService.DeviceInfo.Contract
{

    [JsonObject]
    public sealed class BiosInfo
    {

        /// <summary>
        /// Every property here is a string, so a key missing from the payload leaves its property
        /// null instead of failing deserialization.
        /// </summary>
        [JsonProperty("manufacturer")]
        public string Manufacturer { get; set; }

        [JsonProperty("biosVersion")]
        public string BiosVersion { get; set; }

        [JsonProperty("biosDate")]
        public string BiosDate { get; set; }

        [JsonProperty("ecVersion")]
        public string EcVersion { get; set; }

        [JsonProperty("family")]
        public string Family { get; set; }

        [JsonProperty("sku")]
        public string Sku { get; set; }

        [JsonProperty("enclosureType")]
        public string EnclosureType { get; set; }

        [JsonProperty("mtm")]
        public string Mtm { get; set; }

        [JsonProperty("mt")]
        public string Mt { get; set; }

        [JsonProperty("brand")]
        public string Brand { get; set; }

        [JsonProperty("subBrand")]
        public string SubBrand { get; set; }

        [JsonProperty("serialNumber")]
        public string SerialNumber { get; set; }


        /// <summary>
        /// Returns exactly the JSON that ToJson builds, so logging or interpolating an instance
        /// writes every field, the serial number included.
        /// </summary>
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Malformed JSON makes Newtonsoft throw a JsonReaderException, while keys that match no
        /// property are ignored.
        /// </summary>
        public static BiosInfo FromJson(string jsonPayload)
        {
            return JsonConvert.DeserializeObject<BiosInfo>(jsonPayload);
        }
    }
}
