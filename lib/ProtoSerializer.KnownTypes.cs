/*
 * Builds a one-time table that maps message, clan, battle-event and collection types to integer
 * keys for a serializer derived from protobuf-net's TypeModel. The static constructor fills the
 * knownTypes dictionary before the class is first used, and the CLR runs it only once. Keys are
 * not unique: many types share a key with one anchor type, such as 92 with AbstractMessage and 114
 * with BattleEvent. All other types get their own number, from 49 to 165. A type that is not
 * listed has no entry, so a lookup for it finds nothing.
 */
using System;
using System.Collections.Generic;

using VelmeNix.Client.Message;
using VelmeNix.Client.Message.Battle;
using VelmeNix.Client.Message.Battle.Event;
using VelmeNix.Client.Api;
using VelmeNix.Client.Api.V1.Players;
using VelmeNix.Client.Api.V1.Clans;

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Any exception thrown here, such as from a duplicate Add, surfaces as a
    /// TypeInitializationException. After that the whole ProtoSerializer type stays unusable for
    /// the life of the process.
    /// </summary>
    static ProtoSerializer()
    {
        // The capacity of 166 equals the number of Add calls below, so the dictionary never
        // resizes while it is filled. Adding or removing entries without changing this number only
        // costs a resize or leaves spare room, and correctness is not affected.
        knownTypes = new Dictionary<Type, int>(166);

        // FindedPlayer shares key 65 with Player, which is registered further down. A lookup of
        // either type gives the same number.
        knownTypes.Add(typeof(FindedPlayer), 65);
        // This run of entries, and the next two groups, all reuse 92, the key that AbstractMessage
        // gets further down. For example, a lookup of typeof(RepairMessage) and of
        // typeof(AbstractMessage) both return 92.
        knownTypes.Add(typeof(BeanWithId), 92);
        knownTypes.Add(typeof(AddAndEquipMessage), 92);
        knownTypes.Add(typeof(BattleLog), 92);
        knownTypes.Add(typeof(FullPlayer), 92);
        knownTypes.Add(typeof(FullTypeMessage), 92);
        knownTypes.Add(typeof(EquipmentFullTypeMessage), 92);
        knownTypes.Add(typeof(MechFullTypeMessage), 92);
        knownTypes.Add(typeof(SystemFullTypeMessage), 92);
        knownTypes.Add(typeof(IdWithSlotMessage), 92);
        knownTypes.Add(typeof(InvitePlatoonMessage), 92);
        knownTypes.Add(typeof(PlayerSystem), 92);
        knownTypes.Add(typeof(RepairMessage), 92);
        knownTypes.Add(typeof(SubscriptionRequestMessage), 92);
        knownTypes.Add(typeof(SuggestionMessage), 92);
        knownTypes.Add(typeof(TypeMessage), 92);
        knownTypes.Add(typeof(MechTypeMessage), 92);
        knownTypes.Add(typeof(TypeWithMechLevelMessage), 92);
        knownTypes.Add(typeof(UpgradableBean), 92);
        knownTypes.Add(typeof(Equipment), 92);
        knownTypes.Add(typeof(MechMessage), 92);
        knownTypes.Add(typeof(UpgradeEndResponse), 92);
        knownTypes.Add(typeof(VerifyPremium), 92);
        knownTypes.Add(typeof(BeanWithInt), 92);
        knownTypes.Add(typeof(BeanWithLong), 92);
        
        // Dictionary keys are the Type objects, so each type may appear only once in the whole
        // list. Registering a type a second time makes Add throw ArgumentException, even if the
        // second entry repeats the same number.
        knownTypes.Add(typeof(GarageRequestMessage), 92);
        knownTypes.Add(typeof(BadgeRequestMessage), 92);
        
        // The laboratory and quest types also take key 92. Their collection forms are separate
        // Type objects and get their own keys: Collection<ResearchInfo> gets 99, and ResearchInfo
        // itself gets 92.
        knownTypes.Add(typeof(LabCheckpointInfo), 92);
        knownTypes.Add(typeof(LaboratoryMessage), 92);
        knownTypes.Add(typeof(QuestInfo), 92);
        knownTypes.Add(typeof(QuestList), 92);
        knownTypes.Add(typeof(QuestEndResult), 92);
        knownTypes.Add(typeof(ResearchInfo), 92);

        
        // The last two types sharing 92 are followed by battle-event types that share 114, the key
        // BattleEvent receives further down.
        knownTypes.Add(typeof(BadgeResponseMessage), 92);
        knownTypes.Add(typeof(GarageMessage), 92);
        // All thirteen event types from here to SpawnEvent map to 114. So a lookup of
        // typeof(SpawnEvent) gives the same 114 as typeof(BattleEvent).
        knownTypes.Add(typeof(BattleAbortedEvent), 114);
        knownTypes.Add(typeof(BattleFinishedEvent), 114);
        knownTypes.Add(typeof(CriticalDamageEvent), 114);
        knownTypes.Add(typeof(FlagInstallationEndEvent), 114);
        knownTypes.Add(typeof(FlagInstallationStartEvent), 114);
        knownTypes.Add(typeof(FlagInstalledEvent), 114);
        knownTypes.Add(typeof(FlagStealingEndEvent), 114);
        knownTypes.Add(typeof(FlagStealingStartEvent), 114);
        knownTypes.Add(typeof(FlagStolenEvent), 114);
        knownTypes.Add(typeof(MechDamageEvent), 114);
        knownTypes.Add(typeof(MechDestroyedEvent), 114);
        knownTypes.Add(typeof(ReconnectEvent), 114);
        knownTypes.Add(typeof(SpawnEvent), 114);
        // EquipSystemMessage takes 122, the number that EquipEquipmentMessage receives further
        // down. From the next line on, each type gets its own key in rising order.
        knownTypes.Add(typeof(EquipSystemMessage), 122);
        // From 49 upward, each number in the sequence is given to exactly one type in the block
        // that follows.
        knownTypes.Add(typeof(StringProperty), 49);
        knownTypes.Add(typeof(AssignRoleToClanParticipantCommand), 50);
        knownTypes.Add(typeof(AssignRoleToClanParticipantResponse), 51);
        knownTypes.Add(typeof(CancelInviteToClanCommand), 52);
        knownTypes.Add(typeof(CancelJoinToClanRequestCommand), 53);
        knownTypes.Add(typeof(ChangeClanOwnerCommand), 54);
        knownTypes.Add(typeof(ChangeClanOwnerResponse), 55);
        knownTypes.Add(typeof(ChangeClanPropertiesCommand), 56);
        knownTypes.Add(typeof(ChangeClanPropertiesResponse), 57);
        knownTypes.Add(typeof(Clan), 58);
        knownTypes.Add(typeof(ClanParticipant), 59);
        knownTypes.Add(typeof(ClanRequestsOfMembership), 60);
        knownTypes.Add(typeof(ClanWithParticipants), 61);
        knownTypes.Add(typeof(CreateClanCommand), 62);
        knownTypes.Add(typeof(CreateClanResponse), 63);
        knownTypes.Add(typeof(CreateJoinToClanRequestCommand), 64);
        // Player owns 65 in the sequence; FindedPlayer, registered earlier, reuses it.
        knownTypes.Add(typeof(Player), 65);
        knownTypes.Add(typeof(GetClanDetailsResponse), 66);
        knownTypes.Add(typeof(GetClanInvitesOfMembershipQuery), 67);
        knownTypes.Add(typeof(GetClanInvitesOfMembershipResponse), 68);
        knownTypes.Add(typeof(GetClanRequestsOfMembershipQuery), 69);
        knownTypes.Add(typeof(GetClanRequestsOfMembershipResponse), 70);
        knownTypes.Add(typeof(GetClansByNameQuery), 71);
        knownTypes.Add(typeof(GetClansByNameResponse), 72);
        knownTypes.Add(typeof(GetClanSettingsResponse), 73);
        knownTypes.Add(typeof(GetPlayersByNameQuery), 74);
        knownTypes.Add(typeof(GetPlayersByNameResponse), 75);
        knownTypes.Add(typeof(InvitePlayerToClanCommand), 76);
        knownTypes.Add(typeof(InviteToClan), 77);
        knownTypes.Add(typeof(PlayerClan), 78);
        knownTypes.Add(typeof(Price), 79);
        knownTypes.Add(typeof(RemoveParticipantFromClanCommand), 80);
        knownTypes.Add(typeof(ResolveJoinToClanRequestCommand), 81);
        knownTypes.Add(typeof(AcceptInviteToClanCommand), 82);
        knownTypes.Add(typeof(AcceptInviteToClanResponse), 83);
        knownTypes.Add(typeof(GetPlayerInvitesToClanQuery), 84);
        knownTypes.Add(typeof(GetPlayerInvitesToClanResponse), 85);
        knownTypes.Add(typeof(GetPlayerRequestsToClanQuery), 86);
        knownTypes.Add(typeof(GetPlayerRequestsToClanResponse), 87);
        knownTypes.Add(typeof(PlayerInviteToClan), 88);
        knownTypes.Add(typeof(PlayerRequestToClan), 89);
        knownTypes.Add(typeof(RejectInviteToClanCommand), 90);
        knownTypes.Add(typeof(Window), 91);
        // AbstractMessage owns 92, the key that the large group of types at the top of the
        // constructor shares.
        knownTypes.Add(typeof(AbstractMessage), 92);
        // Each closed generic Collection<T> is its own Type, so every element type needs its own
        // entry. For example, Collection<int> gets 98 and Collection<string> gets 103, and neither
        // shares a key with its element type.
        knownTypes.Add(typeof(Collection<Equipment>), 93);
        knownTypes.Add(typeof(Collection<PlayerSystem>), 94);
        knownTypes.Add(typeof(Collection<MechMessage>), 95);
        knownTypes.Add(typeof(Collection<UpgradeResponse>), 96);
        knownTypes.Add(typeof(Collection<DoneUpgrade>), 97);
        knownTypes.Add(typeof(Collection<int>), 98);
        knownTypes.Add(typeof(Collection<ResearchInfo>), 99);
        knownTypes.Add(typeof(Collection<LabCheckpointInfo>), 100);
        knownTypes.Add(typeof(Collection<TutorialHighlights>), 101);
        knownTypes.Add(typeof(Collection<QuestInfo>), 102);
        knownTypes.Add(typeof(Collection<string>), 103);
        knownTypes.Add(typeof(AddLevelResponse), 104);
        knownTypes.Add(typeof(AddSlotResponse), 105);
        knownTypes.Add(typeof(AllTypesMessage), 106);
        knownTypes.Add(typeof(Collection<MechFullTypeMessage>), 107);
        knownTypes.Add(typeof(Collection<EquipmentFullTypeMessage>), 108);
        knownTypes.Add(typeof(Collection<SystemFullTypeMessage>), 109);
        knownTypes.Add(typeof(AnalyticBundle), 110);
        knownTypes.Add(typeof(AttachPushMessage), 111);
        knownTypes.Add(typeof(BattleResultMessage), 112);
        knownTypes.Add(typeof(Collection<ScoreLineMessage>), 113);
        // BattleEvent owns 114, which the event types near the top also use.
        knownTypes.Add(typeof(BattleEvent), 114);
        knownTypes.Add(typeof(Reward), 115);
        knownTypes.Add(typeof(ScoreLine), 116);
        knownTypes.Add(typeof(ScoreLineMessage), 117);
        knownTypes.Add(typeof(BeanWithName), 118);
        knownTypes.Add(typeof(Cheat), 119);
        knownTypes.Add(typeof(CustomParamsMessage), 120);
        knownTypes.Add(typeof(DoneUpgrade), 121);
        knownTypes.Add(typeof(EquipEquipmentMessage), 122);
        knownTypes.Add(typeof(ErrorMessage), 123);
        knownTypes.Add(typeof(EventListMessage), 124);
        knownTypes.Add(typeof(Collection<EventMessage>), 125);
        knownTypes.Add(typeof(Collection<FinishedEventInfoMessage>), 126);
        knownTypes.Add(typeof(EventMessage), 127);
        knownTypes.Add(typeof(Collection<EventRewardPlaceMessage>), 128);
        knownTypes.Add(typeof(EventRatingMessage), 129);
        knownTypes.Add(typeof(Collection<RatingPlaceMessage>), 130);
        knownTypes.Add(typeof(EventRewardMessage), 131);
        knownTypes.Add(typeof(EventRewardPlaceMessage), 132);
        knownTypes.Add(typeof(Collection<EventRewardMessage>), 133);
        knownTypes.Add(typeof(FinishedEventInfoMessage), 134);
        knownTypes.Add(typeof(Friend), 135);
        knownTypes.Add(typeof(FriendList), 136);
        knownTypes.Add(typeof(Collection<Friend>), 137);
        knownTypes.Add(typeof(GarageReward), 138);
        knownTypes.Add(typeof(Identity), 139);
        knownTypes.Add(typeof(IdentityList), 140);
        knownTypes.Add(typeof(IdWithType), 141);
        knownTypes.Add(typeof(IntBean), 142);
        knownTypes.Add(typeof(IntList), 143);
        knownTypes.Add(typeof(IntToInt), 144);
        knownTypes.Add(typeof(LoginMessage), 145);
        knownTypes.Add(typeof(MatchMakingParams), 146);
        knownTypes.Add(typeof(MechMessageList), 147);
        knownTypes.Add(typeof(PricesResponseMessage), 148);
        knownTypes.Add(typeof(RatingPlaceMessage), 149);
        knownTypes.Add(typeof(RegisterPurchaseMessage), 150);
        knownTypes.Add(typeof(SessionMessage), 151);
        knownTypes.Add(typeof(SlotsKeyValuePair), 152);
        knownTypes.Add(typeof(SubscriptionListMessage), 153);
        knownTypes.Add(typeof(Collection<SubscriptionMessage>), 154);
        knownTypes.Add(typeof(SubscriptionMessage), 155);
        knownTypes.Add(typeof(TimeMessage), 156);
        knownTypes.Add(typeof(TutorialHighlights), 157);
        knownTypes.Add(typeof(UpgradeResponse), 158);
        knownTypes.Add(typeof(VerifyPurchaseResponse), 159);
        // The last six entries carry on the sequence from 160. Each has a key of its own.
        knownTypes.Add(typeof(ClanMembershipStatus), 160);
        knownTypes.Add(typeof(RepairType), 161);
        knownTypes.Add(typeof(BattleResult), 162);
        knownTypes.Add(typeof(FinishType), 163);
        knownTypes.Add(typeof(UpgradeType), 164);
        // Store takes 165, the highest key in the table. A new type given a fresh number should go
        // after this entry, and the capacity above should grow by one.
        knownTypes.Add(typeof(Store), 165);
    }
}
