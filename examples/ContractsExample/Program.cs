/*
 * Builds a sample machine description and a support documents response in memory, prints each as
 * JSON (and the response also as XML), then parses the printed text back and prints one field from
 * each to show the values survive the round trip.
 */
using System;
using System.Collections.Generic;
using Evritra.VantageService.DeviceInfo.Contract;
using TalviRio.PayloadTypes.SupportDocuments;
using TalviRio.PayloadTypes.SupportDocuments.GetSupportDocuments;

namespace ContractsExample
{
    public static class Program
    {
        public static void Main()
        {
            // 8589934592 bytes is 8 GiB, which exceeds int.MaxValue, so the size has to travel as
            // a 64-bit number.
            var machine = new MachineInfo
            {
                DeviceId = "device-1",
                Cpu = new CPUInfo { Name = "Core", AddressWidth = "64" },
                Memories = new List<MemoryInfo> { new MemoryInfo { Type = "DDR4", SizeInBytes = 8589934592 } }
            };
            var machineJson = machine.ToJson();
            Console.WriteLine(machineJson);
            Console.WriteLine("Read back: " + MachineInfo.FromJson(machineJson).DeviceId);

            var response = new SupportDocumentsResponse
            {
                Result = Result.success,
                GroupList = new List<Group>
                {
                    new Group
                    {
                        Label = "Manuals",
                        DocumentList = new List<Document>
                        {
                            new Document { Language = "en", DisplayName = "User guide", FileList = new List<File> { new File { Label = "PDF", LaunchFile = "ug.pdf" } } }
                        }
                    }
                }
            };
            var responseJson = response.ToJson();
            var responseXml = response.ToXml();
            Console.WriteLine(responseJson);
            Console.WriteLine(responseXml);
            // Reads back from both the JSON and the XML text; index 0 works because exactly one
            // group with one document was built above.
            Console.WriteLine("Read back: " + SupportDocumentsResponse.FromJson(responseJson).GroupList[0].Label
                + ", " + SupportDocumentsResponse.FromXml(responseXml).GroupList[0].DocumentList[0].DisplayName);
        }
    }
}
