/*
 * Protobuf and XML contract for the end-of-battle result: a completion flag, rewards, per-player
 * score lines, premium and repair rewards, and quests. The scoreLines property adds a view of the
 * score lines grouped by team for readers.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace VelmeNix.Client.Message.Battle
{
    [ProtoContract]
    [XmlRoot("battleResultMessage")]
    public class BattleResultMessage
    {
        [ProtoMember(1)]
        public bool complete;
        [ProtoMember(2)]
        [XmlElement]
        public List<Reward> rewards;
        [ProtoMember(3)]
        [XmlElement]
        public Collection<ScoreLineMessage> scores;
        [ProtoMember(4)]
        public Reward availablePremium;
        [ProtoMember(5)]
        public Reward repair;
        [ProtoMember(6)]
        public QuestList questList;

        /// <summary>
        /// Builds a new dictionary on each read and returns null when scores is null. Each
        /// ScoreLineMessage becomes a ScoreLine under its teamId, in input order. For example,
        /// lines for teams A, B, A give A two entries and B one. XmlIgnore and the missing
        /// ProtoMember keep this property out of both serializers.
        /// </summary>
        [ XmlIgnore]
        public Dictionary<string, List<ScoreLine>> scoreLines
	{
	    get
	    {
	        if( scores != null )
	        {
	            Dictionary <string, List<ScoreLine>> o = new Dictionary<string, List<ScoreLine>> ();
	            foreach( ScoreLineMessage score in scores )
	            {
	                if( !o.ContainsKey( score.teamId ) )
	                {
	                    o.Add( score.teamId, new List<ScoreLine>() );
	                }
	                o[score.teamId].Add( new ScoreLine( score.playerId, score.deaths, score.kills, score.scores, score.soft, score.hard, score.exp ) );
	            }
	           return o;
	        }
	       return null;
	    }
	}
    }

}
