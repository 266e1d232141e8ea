/*
 * Bundles the garage state into one reply that extends BadgeResponseMessage. Each field's protobuf
 * tag must stay fixed for data to decode.
 */
namespace VelmeNix.Client.Message
{
	using System.Xml.Serialization;
	
	using ProtoBuf;

	[ProtoContract]
	[XmlType("garageMessage")]
	public class GarageMessage : BadgeResponseMessage
	{
		[ProtoMember(1)]
		public FullPlayer fullPlayer;
		[ProtoMember(2)]
		public TimeMessage timeMessage;
		[ProtoMember(3)]
		public EventListMessage eventListMessage;
		[ProtoMember(4)]
		public CustomParamsMessage customParamsMessage;
		[ProtoMember(5)]
		public SuggestionMessage suggestionMessage;
		[ProtoMember(6)]
		public GarageReward garageReward;
		[ProtoMember(7)]
		public bool showRateUs;
		[ProtoMember(8)]
		public bool useNewUpgradeUI;
		[ProtoMember(9)]
		public AllTypesMessage types;
		/// <summary>
		/// Tag 10 is not declared in this class, so the tags jump from 9 to 11.
		/// </summary>
		[ProtoMember(11)]
		public bool showAutorepair;
	}
}
