/*
 * Describes one memory module by its type, size and serial number, and appears as one element of
 * MachineInfo's memories array. It has the same JSON round-trip helpers as the other device
 * records.
 */
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace Evritra.VantageService.DeviceInfo.Contract
{
    [JsonObject]
    public sealed class MemoryInfo
    {
        [JsonProperty("type")]
        public string Type { get; set; }

        /// <summary>
        /// Uses long because module sizes overflow int: 16 GiB is 17,179,869,184 bytes, above int's
        /// maximum of 2,147,483,647.
        /// </summary>
        [JsonProperty("sizeInBytes")]
        public long SizeInBytes { get; set; }

        [JsonProperty("serialNumber")]
        public string SerialNumber { get; set; }
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static MemoryInfo FromJson(string jsonPayload)
        {
            return JsonConvert.DeserializeObject<MemoryInfo>(jsonPayload);
        }
    }
}
