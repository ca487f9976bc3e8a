/*
 * Gathers one device's description into a single JSON object: a gaming flag, an identifier, and
 * nested BIOS, CPU, operating-system and memory records. Each nested record becomes a nested
 * object or array under its key, and FromJson rebuilds the whole tree in one call.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Evritra.VantageService.DeviceInfo.Contract
{
    [JsonObject]
    public sealed class MachineInfo
    {
        /// <summary>
        /// Reads as false when the payload has no isGaming key, since bool defaults to false.
        /// </summary>
        [JsonProperty("isGaming")]
        public bool IsGaming
        {
            get;
            set;
        }
        [JsonProperty("deviceId")]
        public string DeviceId { get; set; }

        [JsonProperty("bios")]
        public BiosInfo Bios { get; set; }

        [JsonProperty("cpu")]
        public CPUInfo Cpu { get; set; }

        [JsonProperty("os")]
        public OperatingSystemInfo Os { get; set; }

        /// <summary>
        /// Deserialization fills this interface-typed member with a List of MemoryInfo, one entry
        /// per array element; a missing key leaves it null.
        /// </summary>
        [JsonProperty("memories")]
        public IList<MemoryInfo> Memories { get; set; }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static MachineInfo FromJson(string jsonPayload)
        {
            return JsonConvert.DeserializeObject<MachineInfo>(jsonPayload);
        }
    }
}
