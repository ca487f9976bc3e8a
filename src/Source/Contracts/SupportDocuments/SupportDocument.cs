/*
 * Defines the two enums used by the support document requests and responses.
 */
using System.Xml.Serialization;

namespace TalviRio.PayloadTypes.SupportDocuments
{
    /// <summary>
    /// The XmlEnum names equal the member names, so XML and StringEnumConverter JSON spell each
    /// value the same way.
    /// </summary>
    public enum RequestType : int
    {
        [XmlEnum("manuals")]
        manuals = 0,
        [XmlEnum("warranty")]
        warranty = 1
    }

    public enum Result : int
    {
        [XmlEnum("success")]
        success = 0,
        [XmlEnum("fail")]
        fail = 1,
        [XmlEnum("warning")]
        warning = 2
    }
}
