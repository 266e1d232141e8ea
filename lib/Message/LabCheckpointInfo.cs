/*
 * Describes one laboratory checkpoint as a scores point and its rp reward. LaboratoryMessage lists
 * these in its checkpoints field.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("labCheckpointInfo")]
	public class LabCheckpointInfo : AbstractMessage
	{
		[ProtoMember(1)]
		public int scoresPoint;
		[ProtoMember(2)]
		public int rpReward;

		public LabCheckpointInfo()
		{

		}
	}
}
