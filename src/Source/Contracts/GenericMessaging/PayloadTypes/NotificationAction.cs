/*
 * Carries a notification identifier, an argument string and a plugin name. Each property maps to a
 * JSON key and, through XmlRoot and XmlAttribute, to an attribute of a NotificationAction XML
 * element. The class derives from Serialization with itself as the type argument.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using Evritra.VantageService.Utilities.SerializeUtil;

namespace GenericMessagingAddin.PayloadTypes.Messaging
{
    /// <summary>
    /// Pins the XML root element name to NotificationAction, whatever the class is called.
    /// </summary>
    [XmlRoot(ElementName = "NotificationAction", Namespace = null)]
    public sealed class NotificationAction : Serialization<NotificationAction>
    {

        /// <summary>
        /// The C# name NotificationID differs from the wire name notificationId, so a rename must
        /// leave both attribute strings as they are.
        /// </summary>
        [JsonProperty("notificationId")]
        [XmlAttribute(AttributeName = "notificationId")]
        public string NotificationID { get; set; }

        [JsonProperty("notificationArguments")]
        [XmlAttribute(AttributeName = "notificationArguments")]
        public string NotificationArguments { get; set; }

        [JsonProperty("plugin")]
        [XmlAttribute(AttributeName = "plugin")]
        public string PluginName { get; set; }
    }
}
