/*
 * Declares the message base class AbstractMessage and several small message types, each annotated
 * for both protobuf-net (field numbers) and XmlSerializer (element and root names). Field numbers
 * are scoped per class. A subclass's ProtoMember(1) sits inside its own nested block under its
 * ProtoInclude number, so it never collides with the base's field 1. BadgeResponseMessage is
 * itself registered as subtype 109 and registers GarageMessage under it, which gives a two-level
 * chain.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace VelmeNix.Client.Message
{
    /// <summary>
    /// The include numbers 100-109 must stay identical to the case numbers in the serializer's
    /// Write and Read for AbstractMessage. Renumbering one changes which class stored data rebuilds
    /// as.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(100, typeof(BeanWithId))]
    [ProtoInclude(101, typeof(BeanWithInt))]
    [ProtoInclude(102, typeof(BeanWithLong))]
    [ProtoInclude(103, typeof(GarageRequestMessage))]
    [ProtoInclude(104, typeof(LabCheckpointInfo))]
    [ProtoInclude(105, typeof(LaboratoryMessage))]
    [ProtoInclude(106, typeof(QuestInfo))]
    [ProtoInclude(107, typeof(QuestList))]
    [ProtoInclude(108, typeof(ResearchInfo))]
    [ProtoInclude(109, typeof(BadgeResponseMessage))]

    public class AbstractMessage
    {
        [ProtoMember(1)]
        public AnalyticBundle analyticBundle;
        /// <summary>
        /// XmlElement emits each entry as a sibling completedQuests element with no wrapping
        /// element.
        /// </summary>
        [ProtoMember(2)]
        [XmlElement]
        public Collection<string> completedQuests;
    }

    [ProtoContract]
    [XmlType("addAndEquipMessage")]
    [XmlRoot("addAndEquipMessage")]
    public class AddAndEquipMessage : BeanWithId
    {
        [ProtoMember(1)]
        public string mechId;
        [ProtoMember(2)]
        public int slotNumber;

        /// <summary>
        /// XmlSerializer requires a public parameterless constructor. This one leaves mechId null
        /// and slotNumber 0.
        /// </summary>
        public AddAndEquipMessage() { }

        public AddAndEquipMessage(String id, String mechId, int slotNumber) : base(id)
        {
            this.mechId = mechId;
            this.slotNumber = slotNumber;
        }
    }

    [ProtoContract]
    [XmlRoot("addLevelResponse")]
    public class AddLevelResponse
    {
        [ProtoMember(1)]
        public int level;
    };

    [ProtoContract]
    [XmlRoot("addSlotResponse")]

    public class AddSlotResponse
    {
        [ProtoMember(1)]
        public int currentCount;
    }

    [ProtoContract]
    [XmlType("allTypesMessage")]
    public class AllTypesMessage
    {
        [ProtoMember(1)]
        [XmlElement]
        public Collection<MechFullTypeMessage> mechTypes;
        [ProtoMember(2)]
        [XmlElement]
        public Collection<EquipmentFullTypeMessage> equipmentTypes;
        [ProtoMember(3)]
        [XmlElement]
        public Collection<SystemFullTypeMessage> systemTypes;
    }

    [ProtoContract]
    public class AnalyticBundle
    {
        [ProtoMember(1)]
        public String source;

        /// <summary>
        /// The parameterless form leaves source null.
        /// </summary>
        public AnalyticBundle() {}

        public AnalyticBundle( String source )
        {
            this.source = source;
        }
    }

    [ProtoContract]
    [XmlType("attachPushMessage")]
    public class AttachPushMessage
    {
        [ProtoMember(1)]
        [XmlElement]
        public string pushId;
        [ProtoMember(2)]
        [XmlElement]
        public string locale;
        [ProtoMember(3)]
        [XmlElement]
        public string store;

        public AttachPushMessage() { }

        public AttachPushMessage( String pushId, String locale, String store )
        {
            this.pushId = pushId;
            this.locale = locale;
            this.store = store;
        }
    }

    [ProtoContract]
    [XmlType("badgeRequestMessage")]
    public class BadgeRequestMessage : GarageRequestMessage
    {
        public BadgeRequestMessage() { }

        public BadgeRequestMessage( long questLastModificationViewed ) : base( questLastModificationViewed ) { }
    }

    /// <summary>
    /// A GarageMessage is therefore written as AbstractMessage field 109, whose block holds this
    /// class's fields plus a nested field 100 for the GarageMessage part.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(100, typeof(GarageMessage))]
    [XmlType("badgeResponseMessage")]
    public class BadgeResponseMessage : AbstractMessage
    {
        [ProtoMember(1)]
        public int questBadge;
        [ProtoMember(2)]
        public long lastQuestModificationTime;
        [ProtoMember( 3 )]
        public int labBadge;

    }
}
