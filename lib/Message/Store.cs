/*
 * Defines two XML-serializable enums, one naming stores and one naming upgrade categories, each
 * with its XmlRoot element name.
 */
using System.Xml.Serialization;

namespace VelmeNix.Client.Message {
    [XmlRoot(ElementName = "store")]
public enum Store
    {
        APPLE,
        GOOGLE,
        UNDEFINED
    }

    [XmlRoot(ElementName = "upgradeType")]
    public enum UpgradeType
    {
        MECH,
        EQUIPMENT,
        SYSTEM
    }
}
