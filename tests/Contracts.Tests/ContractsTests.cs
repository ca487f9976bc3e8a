/*
 * Checks that payload types write and read JSON and XML with the expected shape: each test builds
 * an object, asserts on substrings of the serialized text to pin down names, casing, enum spelling
 * and XML attribute layout, then parses the text back and compares fields. Because the asserts
 * match exact substrings, a change in property order, naming or formatting breaks them even when
 * the round trip still works. The last test checks that bad input throws rather than yielding a
 * default object.
 */
using System;
using System.Collections.Generic;
using Evritra.Modern.Contracts.SystemOptimization.SystemUpdate;
using Evritra.VantageService.DeviceInfo.Contract;
using GenericMessagingAddin.PayloadTypes.Messaging;
using Newtonsoft.Json;
using TalviRio.PayloadTypes.SupportDocuments;
using TalviRio.PayloadTypes.SupportDocuments.GetSupportDocuments;
using TalviRio.PayloadTypes.SupportDocuments.LaunchSupportDocument;
using Xunit;

namespace Contracts.Tests
{
    public class ContractsTests
    {
        [Fact]
        public void MachineInfoRoundTripsThroughJson()
        {
            // Two memory modules are given so the list order can be checked after reading back.
            var machine = new MachineInfo
            {
                IsGaming = true,
                DeviceId = "dev-1",
                Bios = new BiosInfo { Manufacturer = "Maker", Mtm = "20XW" },
                Cpu = new CPUInfo { Name = "Core", AddressWidth = "64" },
                Os = new OperatingSystemInfo { Name = "Windows", IsSmode = true },
                Memories = new List<MemoryInfo>
                {
                    new MemoryInfo { Type = "DDR4", SizeInBytes = 8589934592 },
                    new MemoryInfo { Type = "DDR5", SizeInBytes = 17179869184 }
                }
            };

            var json = machine.ToJson();
            // Names are expected in camelCase and booleans as JSON literals; the bios substring
            // also requires manufacturer to be the first property written inside it.
            Assert.Contains("\"isGaming\":true", json);
            Assert.Contains("\"bios\":{\"manufacturer\":\"Maker\"", json);
            Assert.Contains("\"addressWidth\":\"64\"", json);
            Assert.Contains("\"isSmode\":true", json);
            // 17179869184 is 16 GiB, above int.MaxValue, so this shows the size is written in full
            // as a 64-bit number.
            Assert.Contains("\"sizeInBytes\":17179869184", json);

            var back = MachineInfo.FromJson(json);
            Assert.Equal("dev-1", back.DeviceId);
            Assert.Equal("20XW", back.Bios.Mtm);
            Assert.Equal("Core", back.Cpu.Name);
            Assert.True(back.Os.IsSmode);
            Assert.Equal(2, back.Memories.Count);
            Assert.Equal("DDR5", back.Memories[1].Type);
        }

        [Fact]
        public void SupportDocumentsRequestWritesItsEnumAsString()
        {
            var request = new SupportDocumentsRequest { RequestType = RequestType.warranty, UiLanguage = "en" };

            // The enum must appear as its name, quoted, not as its numeric value; the next line
            // checks the name parses back to the same member.
            Assert.Contains("\"requestType\":\"warranty\"", request.ToJson());
            Assert.Equal(RequestType.warranty, SupportDocumentsRequest.FromJson(request.ToJson()).RequestType);
        }

        [Fact]
        public void SupportDocumentsResponseRoundTripsThroughJsonAndXml()
        {
            var response = new SupportDocumentsResponse
            {
                Result = Result.warning,
                OnlineUserGuide = "guide.html",
                GroupList = new List<Group>
                {
                    new Group
                    {
                        Label = "Manuals",
                        DocumentList = new List<Document>
                        {
                            new Document
                            {
                                Language = "en",
                                DisplayName = "User guide",
                                Order = 2,
                                FileList = new List<File>
                                {
                                    new File { Label = "PDF", LaunchFile = "ug.pdf" },
                                    new File { Label = "Safety", IsProtected = true, LaunchFile = "safety.pdf" }
                                }
                            }
                        }
                    }
                }
            };

            var json = response.ToJson();
            Assert.Contains("\"result\":\"warning\"", json);
            // The JSON key for GroupList is expected as groutList and Language as lang, so JSON
            // names here are not simply camelCased property names.
            Assert.Contains("\"groutList\":[{", json);
            Assert.Contains("\"lang\":\"en\"", json);

            // The same checks run on the result of the JSON round trip and of the XML round trip.
            foreach (var back in new[] { SupportDocumentsResponse.FromJson(json), SupportDocumentsResponse.FromXml(response.ToXml()) })
            {
                Assert.Equal(Result.warning, back.Result);
                Assert.Equal("guide.html", back.OnlineUserGuide);
                // Assert.Single fails unless the collection has exactly one item and returns it,
                // so this checks one group holding one document.
                var document = Assert.Single(Assert.Single(back.GroupList).DocumentList);
                Assert.Equal("Manuals", back.GroupList[0].Label);
                Assert.Equal(2, document.Order);
                Assert.Equal(2, document.FileList.Count);
                // IsProtected was set only on the second file, so index 1 checks that the flag
                // stays on the right entry.
                Assert.True(document.FileList[1].IsProtected);
                Assert.Equal("safety.pdf", document.FileList[1].LaunchFile);
            }
        }

        [Fact]
        public void SupportDocumentLaunchRoundTripsThroughXml()
        {
            var request = new SupportDocumentLaunchRequest { RequestType = RequestType.manuals, LaunchFile = "ug.pdf" };
            var response = new SupportDocumentLaunchResponse { Result = Result.fail, ResultDescription = "missing" };

            // Request and response fields are written as XML attributes, in this order, with enum
            // values as their names.
            Assert.Contains("requestType=\"manuals\" launchFile=\"ug.pdf\"", request.ToXml());
            Assert.Contains("result=\"fail\" resultDescription=\"missing\"", response.ToXml());

            var requestBack = SupportDocumentLaunchRequest.FromXml(request.ToXml());
            Assert.Equal(RequestType.manuals, requestBack.RequestType);
            Assert.Equal("ug.pdf", requestBack.LaunchFile);
            var responseBack = SupportDocumentLaunchResponse.FromXml(response.ToXml());
            Assert.Equal(Result.fail, responseBack.Result);
            Assert.Equal("missing", responseBack.ResultDescription);
        }

        [Fact]
        public void ScheduleResponseRoundTripsThroughJson()
        {
            var schedule = new ScheduleResponse
            {
                Status = "ok",
                ScheduleList = new List<ScheduleItem>
                {
                    new ScheduleItem { Name = "frequency", Value = "weekly" },
                    new ScheduleItem { Name = "time", Value = "10:00" }
                }
            };

            var json = schedule.ToJson();
            // Pins both key casing and that list items keep their order, name before value.
            Assert.Contains("\"scheduleList\":[{\"name\":\"frequency\",\"value\":\"weekly\"}", json);

            var back = ScheduleResponse.FromJson(json);
            Assert.Equal("ok", back.Status);
            Assert.Equal(2, back.ScheduleList.Count);
            Assert.Equal("10:00", back.ScheduleList[1].Value);
        }

        [Fact]
        public void NotificationActionRoundTripsThroughXmlAndJson()
        {
            var action = new NotificationAction { NotificationID = "n1", NotificationArguments = "open", PluginName = "SystemUpdate" };

            var xml = action.ToXml();
            // The root element takes the class name, and the trailing space requires attributes to
            // follow it.
            Assert.Contains("<NotificationAction ", xml);
            // NotificationID is written as notificationId and PluginName as plugin; the next
            // assert shows plugin is also the JSON key.
            Assert.Contains("notificationId=\"n1\" notificationArguments=\"open\" plugin=\"SystemUpdate\"", xml);
            Assert.Contains("\"plugin\":\"SystemUpdate\"", action.ToJson());

            var fromXml = NotificationAction.FromXml(xml);
            Assert.Equal("n1", fromXml.NotificationID);
            Assert.Equal("open", fromXml.NotificationArguments);
            Assert.Equal("SystemUpdate", NotificationAction.FromJson(action.ToJson()).PluginName);
        }

        [Fact]
        public void MalformedPayloadsAreRefused()
        {
            // An enum name that Result does not define makes JSON parsing throw instead of falling
            // back to a default.
            Assert.Throws<JsonSerializationException>(() => SupportDocumentLaunchResponse.FromJson("{\"result\":\"unknown\"}"));
            // XML whose root element belongs to a different type is refused with
            // InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => NotificationAction.FromXml("<ScheduleItem />"));
        }
    }
}
