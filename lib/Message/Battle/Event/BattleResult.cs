using System.Xml.Serialization;

// ReSharper disable once CheckNamespace
namespace VelmeNix.Client.Message.Battle.Event
// ReSharper restore CheckNamespace
{
    [XmlRoot(ElementName = "battleResult")]
    public enum BattleResult
    {
        WIN,
        DRAWN,
        LOOSE
    }
}
