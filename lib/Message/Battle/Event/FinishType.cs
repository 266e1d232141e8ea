using System.Xml.Serialization;

// ReSharper disable once CheckNamespace
namespace VelmeNix.Client.Message.Battle.Event
// ReSharper restore CheckNamespace
{
    [XmlRoot(ElementName = "finishType")]
    public enum FinishType
    {
        SCORES,
        KILLS,
        TIME
    }
}
