/*
 * Carries an invitation of a player to a platoon. The player id goes to BeanWithId as the
 * inherited id, and the platoon id and a server index are stored alongside it.
 */
using System;
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("invitePlatoonMessage")]
	public class InvitePlatoonMessage : BeanWithId
	{
		[ProtoMember(1)]
		public string platoonId;
		[ProtoMember(2)]
		public int serverIndex;

		public InvitePlatoonMessage() : base()
		{

		}

		public InvitePlatoonMessage(string playerId, String platoonId, int serverIndex)
			: base(playerId)
		{
			this.platoonId = platoonId;
			this.serverIndex = serverIndex;
		}
	}
}
