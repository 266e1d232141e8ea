/*
 * Routes each message type to its own write and read routine through one integer key table, as the
 * TypeModel overrides Serialize and Deserialize. Both switches give the same key to the same type,
 * from FindedPlayer at 0 to Store at 165, so a value written under one key must be read back under
 * that key. Each case casts the untyped value to the key's type, and that static type makes the
 * compiler pick the matching Write or Read overload. Keys 160 to 165 in Deserialize go through
 * small helpers that turn a null value into a default before reading. Neither method keeps any
 * state between calls.
 */
using ProtoBuf.Meta;
using ProtoBuf;
using VelmeNix.Client.Api.V1.Clans;
using VelmeNix.Client.Api;
using VelmeNix.Client.Api.V1.Players;
using VelmeNix.Client.Message;
using VelmeNix.Client.Message.Battle;
using VelmeNix.Client.Message.Battle.Event;

    public sealed partial class ProtoSerializer : TypeModel
    {
        /// <summary>
        /// Picks the writer for one message type by key, key for key as in Deserialize. Enum keys
        /// unbox value to the enum; a key outside 0 to 165 writes nothing.
        /// </summary>
        protected override void Serialize(int key, object value, ProtoWriter dest)
        {
            // Only the key picks the branch; the runtime type of value is never inspected. For
            // example, key 21 with a Clan instance fails the cast to UpgradeEndResponse with
            // InvalidCastException and writes nothing, while key 58 with the same Clan reaches the
            // Clan writer.
            switch (key)
            {
                // Every case returns right after its write, so at most one writer runs per call
                // and no case falls into the next. For class types a null value passes the cast
                // and is handed to the writer as null.
                case 0:  Write((FindedPlayer)value, dest); return;
                case 1:  Write((BeanWithId)value, dest); return;
                case 2:  Write((AddAndEquipMessage)value, dest); return;
                case 3:  Write((BattleLog)value, dest); return;
                case 4:  Write((FullPlayer)value, dest); return;
                case 5:  Write((FullTypeMessage)value, dest); return;
                case 6:  Write((EquipmentFullTypeMessage)value, dest); return;
                case 7:  Write((MechFullTypeMessage)value, dest); return;
                case 8:  Write((SystemFullTypeMessage)value, dest); return;
                case 9:  Write((IdWithSlotMessage)value, dest); return;
                case 10:  Write((InvitePlatoonMessage)value, dest); return;
                case 11:  Write((PlayerSystem)value, dest); return;
                case 12:  Write((RepairMessage)value, dest); return;
                case 13:  Write((SubscriptionRequestMessage)value, dest); return;
                case 14:  Write((SuggestionMessage)value, dest); return;
                case 15:  Write((TypeMessage)value, dest); return;
                case 16:  Write((MechTypeMessage)value, dest); return;
                case 17:  Write((TypeWithMechLevelMessage)value, dest); return;
                case 18:  Write((UpgradableBean)value, dest); return;
                case 19:  Write((Equipment)value, dest); return;
                case 20:  Write((MechMessage)value, dest); return;
                case 21:  Write((UpgradeEndResponse)value, dest); return;
                case 22:  Write((VerifyPremium)value, dest); return;
                case 23:  Write((BeanWithInt)value, dest); return;
                case 24:  Write((BeanWithLong)value, dest); return;
                case 25:  Write((GarageRequestMessage)value, dest); return;
                case 26:  Write((BadgeRequestMessage)value, dest); return;
                case 27:  Write((LabCheckpointInfo)value, dest); return;
                case 28:  Write((LaboratoryMessage)value, dest); return;
                case 29:  Write((QuestInfo)value, dest); return;
                case 30:  Write((QuestList)value, dest); return;
                case 31:  Write((QuestEndResult)value, dest); return;
                case 32:  Write((ResearchInfo)value, dest); return;
                case 33:  Write((BadgeResponseMessage)value, dest); return;
                case 34:  Write((GarageMessage)value, dest); return;
                case 35:  Write((BattleAbortedEvent)value, dest); return;
                case 36:  Write((BattleFinishedEvent)value, dest); return;
                case 37:  Write((CriticalDamageEvent)value, dest); return;
                case 38:  Write((FlagInstallationEndEvent)value, dest); return;
                case 39:  Write((FlagInstallationStartEvent)value, dest); return;
                case 40:  Write((FlagInstalledEvent)value, dest); return;
                case 41:  Write((FlagStealingEndEvent)value, dest); return;
                case 42:  Write((FlagStealingStartEvent)value, dest); return;
                case 43:  Write((FlagStolenEvent)value, dest); return;
                case 44:  Write((MechDamageEvent)value, dest); return;
                case 45:  Write((MechDestroyedEvent)value, dest); return;
                case 46:  Write((ReconnectEvent)value, dest); return;
                case 47:  Write((SpawnEvent)value, dest); return;
                case 48:  Write((EquipSystemMessage)value, dest); return;
                case 49:  Write((StringProperty)value, dest); return;
                case 50:  Write((AssignRoleToClanParticipantCommand)value, dest); return;
                case 51:  Write((AssignRoleToClanParticipantResponse)value, dest); return;
                case 52:  Write((CancelInviteToClanCommand)value, dest); return;
                case 53:  Write((CancelJoinToClanRequestCommand)value, dest); return;
                case 54:  Write((ChangeClanOwnerCommand)value, dest); return;
                case 55:  Write((ChangeClanOwnerResponse)value, dest); return;
                case 56:  Write((ChangeClanPropertiesCommand)value, dest); return;
                case 57:  Write((ChangeClanPropertiesResponse)value, dest); return;
                case 58:  Write((Clan)value, dest); return;
                case 59:  Write((ClanParticipant)value, dest); return;
                case 60:  Write((ClanRequestsOfMembership)value, dest); return;
                case 61:  Write((ClanWithParticipants)value, dest); return;
                case 62:  Write((CreateClanCommand)value, dest); return;
                case 63:  Write((CreateClanResponse)value, dest); return;
                case 64:  Write((CreateJoinToClanRequestCommand)value, dest); return;
                case 65:  Write((Player)value, dest); return;
                case 66:  Write((GetClanDetailsResponse)value, dest); return;
                case 67:  Write((GetClanInvitesOfMembershipQuery)value, dest); return;
                case 68:  Write((GetClanInvitesOfMembershipResponse)value, dest); return;
                case 69:  Write((GetClanRequestsOfMembershipQuery)value, dest); return;
                case 70:  Write((GetClanRequestsOfMembershipResponse)value, dest); return;
                case 71:  Write((GetClansByNameQuery)value, dest); return;
                case 72:  Write((GetClansByNameResponse)value, dest); return;
                case 73:  Write((GetClanSettingsResponse)value, dest); return;
                case 74:  Write((GetPlayersByNameQuery)value, dest); return;
                case 75:  Write((GetPlayersByNameResponse)value, dest); return;
                case 76:  Write((InvitePlayerToClanCommand)value, dest); return;
                case 77:  Write((InviteToClan)value, dest); return;
                case 78:  Write((PlayerClan)value, dest); return;
                case 79:  Write((Price)value, dest); return;
                case 80:  Write((RemoveParticipantFromClanCommand)value, dest); return;
                case 81:  Write((ResolveJoinToClanRequestCommand)value, dest); return;
                case 82:  Write((AcceptInviteToClanCommand)value, dest); return;
                case 83:  Write((AcceptInviteToClanResponse)value, dest); return;
                case 84:  Write((GetPlayerInvitesToClanQuery)value, dest); return;
                case 85:  Write((GetPlayerInvitesToClanResponse)value, dest); return;
                case 86:  Write((GetPlayerRequestsToClanQuery)value, dest); return;
                case 87:  Write((GetPlayerRequestsToClanResponse)value, dest); return;
                case 88:  Write((PlayerInviteToClan)value, dest); return;
                case 89:  Write((PlayerRequestToClan)value, dest); return;
                case 90:  Write((RejectInviteToClanCommand)value, dest); return;
                case 91:  Write((Window)value, dest); return;
                case 92:  Write((AbstractMessage)value, dest); return;
                // Collection keys write a whole list, not one element. A single Equipment belongs
                // under key 19 and a Collection<Equipment> under key 93; giving either value to
                // the other key fails the cast before anything reaches dest.
                case 93:  Write((Collection<Equipment>)value, dest); return;
                case 94:  Write((Collection<PlayerSystem>)value, dest); return;
                case 95:  Write((Collection<MechMessage>)value, dest); return;
                case 96:  Write((Collection<UpgradeResponse>)value, dest); return;
                case 97:  Write((Collection<DoneUpgrade>)value, dest); return;
                // Key 98 takes a Collection<int>, while IntList has its own key 143. An IntList
                // value sent with key 98 fails this cast unless its type is also a
                // Collection<int>.
                case 98:  Write((Collection<int>)value, dest); return;
                case 99:  Write((Collection<ResearchInfo>)value, dest); return;
                case 100:  Write((Collection<LabCheckpointInfo>)value, dest); return;
                case 101:  Write((Collection<TutorialHighlights>)value, dest); return;
                case 102:  Write((Collection<QuestInfo>)value, dest); return;
                // Key 103 is the only key in the table for a list of strings; StringProperty at
                // key 49 is a separate single message.
                case 103:  Write((Collection<string>)value, dest); return;
                case 104:  Write((AddLevelResponse)value, dest); return;
                case 105:  Write((AddSlotResponse)value, dest); return;
                case 106:  Write((AllTypesMessage)value, dest); return;
                case 107:  Write((Collection<MechFullTypeMessage>)value, dest); return;
                case 108:  Write((Collection<EquipmentFullTypeMessage>)value, dest); return;
                case 109:  Write((Collection<SystemFullTypeMessage>)value, dest); return;
                case 110:  Write((AnalyticBundle)value, dest); return;
                case 111:  Write((AttachPushMessage)value, dest); return;
                // The full namespace pins each cast in keys 112 to 117 to the type in
                // VelmeNix.Client.Message.Battle or its Event namespace, whatever the other
                // imported namespaces contain.
                case 112:  Write((VelmeNix.Client.Message.Battle.BattleResultMessage)value, dest); return;
                // ScoreLine at 116 and ScoreLineMessage at 117 are different types, and only
                // ScoreLineMessage has a list key, 113; there is no key here for a list of
                // ScoreLine.
                case 113:  Write((Collection<VelmeNix.Client.Message.Battle.ScoreLineMessage>)value, dest); return;
                // The cast to BattleEvent fixes the overload at compile time, so any value passed
                // under key 114 goes to the BattleEvent writer, even if its runtime type also has
                // a key of its own, such as SpawnEvent at 47.
                case 114:  Write((VelmeNix.Client.Message.Battle.Event.BattleEvent)value, dest); return;
                case 115:  Write((VelmeNix.Client.Message.Battle.Reward)value, dest); return;
                case 116:  Write((VelmeNix.Client.Message.Battle.ScoreLine)value, dest); return;
                case 117:  Write((VelmeNix.Client.Message.Battle.ScoreLineMessage)value, dest); return;
                case 118:  Write((BeanWithName)value, dest); return;
                case 119:  Write((Cheat)value, dest); return;
                case 120:  Write((CustomParamsMessage)value, dest); return;
                case 121:  Write((DoneUpgrade)value, dest); return;
                case 122:  Write((EquipEquipmentMessage)value, dest); return;
                case 123:  Write((ErrorMessage)value, dest); return;
                case 124:  Write((EventListMessage)value, dest); return;
                case 125:  Write((Collection<EventMessage>)value, dest); return;
                case 126:  Write((Collection<FinishedEventInfoMessage>)value, dest); return;
                case 127:  Write((EventMessage)value, dest); return;
                case 128:  Write((Collection<EventRewardPlaceMessage>)value, dest); return;
                case 129:  Write((EventRatingMessage)value, dest); return;
                case 130:  Write((Collection<RatingPlaceMessage>)value, dest); return;
                case 131:  Write((EventRewardMessage)value, dest); return;
                case 132:  Write((EventRewardPlaceMessage)value, dest); return;
                case 133:  Write((Collection<EventRewardMessage>)value, dest); return;
                case 134:  Write((FinishedEventInfoMessage)value, dest); return;
                case 135:  Write((Friend)value, dest); return;
                case 136:  Write((FriendList)value, dest); return;
                case 137:  Write((Collection<Friend>)value, dest); return;
                case 138:  Write((GarageReward)value, dest); return;
                case 139:  Write((Identity)value, dest); return;
                case 140:  Write((IdentityList)value, dest); return;
                case 141:  Write((IdWithType)value, dest); return;
                case 142:  Write((IntBean)value, dest); return;
                case 143:  Write((IntList)value, dest); return;
                case 144:  Write((IntToInt)value, dest); return;
                case 145:  Write((LoginMessage)value, dest); return;
                case 146:  Write((MatchMakingParams)value, dest); return;
                case 147:  Write((MechMessageList)value, dest); return;
                case 148:  Write((PricesResponseMessage)value, dest); return;
                case 149:  Write((RatingPlaceMessage)value, dest); return;
                case 150:  Write((RegisterPurchaseMessage)value, dest); return;
                case 151:  Write((SessionMessage)value, dest); return;
                case 152:  Write((SlotsKeyValuePair)value, dest); return;
                case 153:  Write((SubscriptionListMessage)value, dest); return;
                case 154:  Write((Collection<SubscriptionMessage>)value, dest); return;
                case 155:  Write((SubscriptionMessage)value, dest); return;
                case 156:  Write((TimeMessage)value, dest); return;
                case 157:  Write((TutorialHighlights)value, dest); return;
                case 158:  Write((UpgradeResponse)value, dest); return;
                case 159:  Write((VerifyPurchaseResponse)value, dest); return;
                // Keys 160 to 165 unbox value to an enum, so here value must be a non-null boxed
                // value. A null value throws NullReferenceException, and a boxed string or class
                // instance throws InvalidCastException, before anything is written.
                case 160:  Write((ClanMembershipStatus)value, dest); return;
                case 161:  Write((RepairType)value, dest); return;
                case 162:  Write((BattleResult)value, dest); return;
                case 163:  Write((FinishType)value, dest); return;
                case 164:  Write((UpgradeType)value, dest); return;
                // This is the highest key. For 166 or above, or any negative key, no case matches,
                // the switch ends and the method returns having written nothing, without an
                // exception.
                case 165:  Write((Store)value, dest); return;
            }
        }

        /// <summary>
        /// Picks the reader for one message type by key. value is the instance to fill, or null
        /// when none exists yet. Each branch returns the object that was read, and enum results
        /// come back boxed.
        /// </summary>
        protected override object Deserialize(int key, object value, ProtoReader source)
        {
            // Each key belongs to exactly one type. If cases are renumbered or swapped, a message
            // goes to the wrong reader. A non-null value of another type then fails the cast with
            // InvalidCastException before any bytes are read.
            switch (key)
            {
                // For class types a null value casts to null without error, so the reader receives
                // null as it was given.
                case 0:  return Read((FindedPlayer)value, source);
                // Callers should use the returned object rather than assume value was filled in
                // place, because when value is null there is no instance to fill and the result
                // can only come back through the return.
                case 1:  return Read((BeanWithId)value, source);
                case 2:  return Read((AddAndEquipMessage)value, source);
                case 3:  return Read((BattleLog)value, source);
                case 4:  return Read((FullPlayer)value, source);
                case 5:  return Read((FullTypeMessage)value, source);
                case 6:  return Read((EquipmentFullTypeMessage)value, source);
                case 7:  return Read((MechFullTypeMessage)value, source);
                case 8:  return Read((SystemFullTypeMessage)value, source);
                case 9:  return Read((IdWithSlotMessage)value, source);
                case 10:  return Read((InvitePlatoonMessage)value, source);
                case 11:  return Read((PlayerSystem)value, source);
                case 12:  return Read((RepairMessage)value, source);
                case 13:  return Read((SubscriptionRequestMessage)value, source);
                case 14:  return Read((SuggestionMessage)value, source);
                case 15:  return Read((TypeMessage)value, source);
                case 16:  return Read((MechTypeMessage)value, source);
                case 17:  return Read((TypeWithMechLevelMessage)value, source);
                case 18:  return Read((UpgradableBean)value, source);
                case 19:  return Read((Equipment)value, source);
                case 20:  return Read((MechMessage)value, source);
                case 21:  return Read((UpgradeEndResponse)value, source);
                case 22:  return Read((VerifyPremium)value, source);
                case 23:  return Read((BeanWithInt)value, source);
                case 24:  return Read((BeanWithLong)value, source);
                case 25:  return Read((GarageRequestMessage)value, source);
                case 26:  return Read((BadgeRequestMessage)value, source);
                case 27:  return Read((LabCheckpointInfo)value, source);
                case 28:  return Read((LaboratoryMessage)value, source);
                case 29:  return Read((QuestInfo)value, source);
                case 30:  return Read((QuestList)value, source);
                case 31:  return Read((QuestEndResult)value, source);
                // ResearchInfo at 32 and Collection<ResearchInfo> at 99 are read by different
                // readers; bytes for one list must be read under 99, not under 32.
                case 32:  return Read((ResearchInfo)value, source);
                case 33:  return Read((BadgeResponseMessage)value, source);
                case 34:  return Read((GarageMessage)value, source);
                case 35:  return Read((BattleAbortedEvent)value, source);
                case 36:  return Read((BattleFinishedEvent)value, source);
                case 37:  return Read((CriticalDamageEvent)value, source);
                case 38:  return Read((FlagInstallationEndEvent)value, source);
                case 39:  return Read((FlagInstallationStartEvent)value, source);
                case 40:  return Read((FlagInstalledEvent)value, source);
                case 41:  return Read((FlagStealingEndEvent)value, source);
                case 42:  return Read((FlagStealingStartEvent)value, source);
                case 43:  return Read((FlagStolenEvent)value, source);
                case 44:  return Read((MechDamageEvent)value, source);
                case 45:  return Read((MechDestroyedEvent)value, source);
                case 46:  return Read((ReconnectEvent)value, source);
                case 47:  return Read((SpawnEvent)value, source);
                case 48:  return Read((EquipSystemMessage)value, source);
                case 49:  return Read((StringProperty)value, source);
                case 50:  return Read((AssignRoleToClanParticipantCommand)value, source);
                case 51:  return Read((AssignRoleToClanParticipantResponse)value, source);
                case 52:  return Read((CancelInviteToClanCommand)value, source);
                case 53:  return Read((CancelJoinToClanRequestCommand)value, source);
                case 54:  return Read((ChangeClanOwnerCommand)value, source);
                case 55:  return Read((ChangeClanOwnerResponse)value, source);
                case 56:  return Read((ChangeClanPropertiesCommand)value, source);
                case 57:  return Read((ChangeClanPropertiesResponse)value, source);
                // Clan at 58, ClanWithParticipants at 61 and PlayerClan at 78 each have a key and
                // reader of their own, so each one must be read back under the key it was written
                // with.
                case 58:  return Read((Clan)value, source);
                case 59:  return Read((ClanParticipant)value, source);
                case 60:  return Read((ClanRequestsOfMembership)value, source);
                case 61:  return Read((ClanWithParticipants)value, source);
                case 62:  return Read((CreateClanCommand)value, source);
                case 63:  return Read((CreateClanResponse)value, source);
                case 64:  return Read((CreateJoinToClanRequestCommand)value, source);
                case 65:  return Read((Player)value, source);
                case 66:  return Read((GetClanDetailsResponse)value, source);
                case 67:  return Read((GetClanInvitesOfMembershipQuery)value, source);
                case 68:  return Read((GetClanInvitesOfMembershipResponse)value, source);
                case 69:  return Read((GetClanRequestsOfMembershipQuery)value, source);
                case 70:  return Read((GetClanRequestsOfMembershipResponse)value, source);
                case 71:  return Read((GetClansByNameQuery)value, source);
                case 72:  return Read((GetClansByNameResponse)value, source);
                // Collection keys pick the list reader for that element type. Collection<int> is a
                // reference type even though its elements are not, so a null value casts safely
                // here too.
                case 73:  return Read((GetClanSettingsResponse)value, source);
                case 74:  return Read((GetPlayersByNameQuery)value, source);
                case 75:  return Read((GetPlayersByNameResponse)value, source);
                case 76:  return Read((InvitePlayerToClanCommand)value, source);
                case 77:  return Read((InviteToClan)value, source);
                case 78:  return Read((PlayerClan)value, source);
                case 79:  return Read((Price)value, source);
                case 80:  return Read((RemoveParticipantFromClanCommand)value, source);
                case 81:  return Read((ResolveJoinToClanRequestCommand)value, source);
                case 82:  return Read((AcceptInviteToClanCommand)value, source);
                case 83:  return Read((AcceptInviteToClanResponse)value, source);
                case 84:  return Read((GetPlayerInvitesToClanQuery)value, source);
                case 85:  return Read((GetPlayerInvitesToClanResponse)value, source);
                case 86:  return Read((GetPlayerRequestsToClanQuery)value, source);
                case 87:  return Read((GetPlayerRequestsToClanResponse)value, source);
                case 88:  return Read((PlayerInviteToClan)value, source);
                case 89:  return Read((PlayerRequestToClan)value, source);
                case 90:  return Read((RejectInviteToClanCommand)value, source);
                case 91:  return Read((Window)value, source);
                // As with the other cases, the overload is chosen from the static type
                // AbstractMessage. A non-null instance of a type that derives from it passes the
                // cast but is still read by the AbstractMessage reader, not by the reader under
                // its own key.
                case 92:  return Read((AbstractMessage)value, source);
                // A list and its element type have separate keys: 113 reads the whole list, while
                // 117 reads a single ScoreLineMessage.
                case 93:  return Read((Collection<Equipment>)value, source);
                case 94:  return Read((Collection<PlayerSystem>)value, source);
                case 95:  return Read((Collection<MechMessage>)value, source);
                case 96:  return Read((Collection<UpgradeResponse>)value, source);
                case 97:  return Read((Collection<DoneUpgrade>)value, source);
                case 98:  return Read((Collection<int>)value, source);
                case 99:  return Read((Collection<ResearchInfo>)value, source);
                case 100:  return Read((Collection<LabCheckpointInfo>)value, source);
                case 101:  return Read((Collection<TutorialHighlights>)value, source);
                case 102:  return Read((Collection<QuestInfo>)value, source);
                case 103:  return Read((Collection<string>)value, source);
                case 104:  return Read((AddLevelResponse)value, source);
                case 105:  return Read((AddSlotResponse)value, source);
                case 106:  return Read((AllTypesMessage)value, source);
                // Keys 107 to 109 read lists of the full type messages whose single forms sit at
                // 7, 6 and 8. The order differs: here it is mech, equipment, system, while the
                // single keys run equipment, mech, system, so key 107 pairs with key 7, not with
                // key 6.
                case 107:  return Read((Collection<MechFullTypeMessage>)value, source);
                case 108:  return Read((Collection<EquipmentFullTypeMessage>)value, source);
                case 109:  return Read((Collection<SystemFullTypeMessage>)value, source);
                case 110:  return Read((AnalyticBundle)value, source);
                case 111:  return Read((AttachPushMessage)value, source);
                case 112:  return Read((VelmeNix.Client.Message.Battle.BattleResultMessage)value, source);
                case 113:  return Read((Collection<VelmeNix.Client.Message.Battle.ScoreLineMessage>)value, source);
                case 114:  return Read((VelmeNix.Client.Message.Battle.Event.BattleEvent)value, source);
                case 115:  return Read((VelmeNix.Client.Message.Battle.Reward)value, source);
                case 116:  return Read((VelmeNix.Client.Message.Battle.ScoreLine)value, source);
                case 117:  return Read((VelmeNix.Client.Message.Battle.ScoreLineMessage)value, source);
                case 118:  return Read((BeanWithName)value, source);
                case 119:  return Read((Cheat)value, source);
                case 120:  return Read((CustomParamsMessage)value, source);
                case 121:  return Read((DoneUpgrade)value, source);
                case 122:  return Read((EquipEquipmentMessage)value, source);
                case 123:  return Read((ErrorMessage)value, source);
                case 124:  return Read((EventListMessage)value, source);
                case 125:  return Read((Collection<EventMessage>)value, source);
                case 126:  return Read((Collection<FinishedEventInfoMessage>)value, source);
                // The list key for EventMessage, 125, comes before the element key, 127, so a list
                // key can be lower than the key of its element type.
                case 127:  return Read((EventMessage)value, source);
                case 128:  return Read((Collection<EventRewardPlaceMessage>)value, source);
                case 129:  return Read((EventRatingMessage)value, source);
                case 130:  return Read((Collection<RatingPlaceMessage>)value, source);
                case 131:  return Read((EventRewardMessage)value, source);
                case 132:  return Read((EventRewardPlaceMessage)value, source);
                case 133:  return Read((Collection<EventRewardMessage>)value, source);
                case 134:  return Read((FinishedEventInfoMessage)value, source);
                // Friend has three related keys: 135 for one Friend, 136 for FriendList and 137
                // for Collection<Friend>, each with its own reader and cast.
                case 135:  return Read((Friend)value, source);
                case 136:  return Read((FriendList)value, source);
                case 137:  return Read((Collection<Friend>)value, source);
                case 138:  return Read((GarageReward)value, source);
                case 139:  return Read((Identity)value, source);
                // Enum keys cannot be cast inline like the cases above. Unboxing a null object to
                // an enum throws NullReferenceException, so these keys go through helpers that
                // substitute a default first.
                case 140:  return Read((IdentityList)value, source);
                case 141:  return Read((IdWithType)value, source);
                case 142:  return Read((IntBean)value, source);
                // IntList at 143 is a separate type from Collection<int> at 98, so bytes written
                // under one key are not read under the other.
                case 143:  return Read((IntList)value, source);
                case 144:  return Read((IntToInt)value, source);
                case 145:  return Read((LoginMessage)value, source);
                case 146:  return Read((MatchMakingParams)value, source);
                case 147:  return Read((MechMessageList)value, source);
                case 148:  return Read((PricesResponseMessage)value, source);
                case 149:  return Read((RatingPlaceMessage)value, source);
                case 150:  return Read((RegisterPurchaseMessage)value, source);
                case 151:  return Read((SessionMessage)value, source);
                case 152:  return Read((SlotsKeyValuePair)value, source);
                case 153:  return Read((SubscriptionListMessage)value, source);
                case 154:  return Read((Collection<SubscriptionMessage>)value, source);
                case 155:  return Read((SubscriptionMessage)value, source);
                case 156:  return Read((TimeMessage)value, source);
                case 157:  return Read((TutorialHighlights)value, source);
                case 158:  return Read((UpgradeResponse)value, source);
                case 159:  return Read((VerifyPurchaseResponse)value, source);
                // Unlike the cases above, these helpers take value still typed as object and do
                // the null test before any unboxing, so a null value here yields a default enum
                // instead of an exception.
                case 160:  return ReadClanMembershipStatus(value, source);
                case 161:  return ReadRepairType(value, source);
                case 162:  return ReadBattleResult(value, source);
                case 163:  return ReadFinishType(value, source);
                case 164:  return ReadUpgradeType(value, source);
                // Store at 165 is the highest key. Its helper works like the other five, and its
                // result reaches the caller as an object like every other branch.
                case 165:  return ReadStore(value, source);
            }
            // Keys outside 0 to 165, including negative ones, fall through to null instead of
            // throwing. Callers get null both for an unknown key and for any reader that returns
            // null.
            return null;
        }

        /// <summary>
        /// Unboxes value when one is given; otherwise it passes default(ClanMembershipStatus),
        /// which is the numeric 0 whether or not a member is declared with that value. The result
        /// is boxed back to object for the switch in Deserialize.
        /// </summary>
        internal static object ReadClanMembershipStatus(object value, ProtoReader source)
        {
            // The null test comes before the unboxing cast. For example, a null value takes the
            // second branch and reads with ClanMembershipStatus 0, while a boxed
            // ClanMembershipStatus is unboxed and passed as the starting value.
            return value!=null
                ? Read((ClanMembershipStatus)value, source)
                : Read(default(ClanMembershipStatus), source);
        }

        /// <summary>
        /// Used by key 161. It follows the same null-to-default rule as ReadClanMembershipStatus,
        /// so a null value reads as RepairType 0 rather than throwing.
        /// </summary>
        internal static object ReadRepairType(object value, ProtoReader source)
        {
            // Only null takes the default branch. A non-null value that is not a boxed enum, such
            // as a string, still reaches the unboxing cast and throws InvalidCastException.
            return value!=null
                ? Read((RepairType)value, source)
                : Read(default(RepairType), source);
        }

        /// <summary>
        /// Used by key 162. A null value becomes default(BattleResult), which is 0, before reading.
        /// This BattleResult is the enum; BattleResultMessage at key 112 is a separate message
        /// type.
        /// </summary>
        internal static object ReadBattleResult(object value, ProtoReader source)
        {
            // Both branches call the same Read overload for BattleResult; they differ only in the
            // starting value they pass, so the reading itself is the same either way.
            return value!=null
                ? Read((BattleResult)value, source)
                : Read(default(BattleResult), source);
        }

        /// <summary>
        /// Used by key 163. A null value becomes default(FinishType), which is 0, before reading.
        /// </summary>
        internal static object ReadFinishType(object value, ProtoReader source)
        {
            // Unboxing copies the enum value, so Read works on that copy. The caller's boxed
            // object is left unchanged, and the new value comes only from the return.
            return value!=null
                ? Read((FinishType)value, source)
                : Read(default(FinishType), source);
        }

        /// <summary>
        /// Used by key 164. A null value becomes default(UpgradeType), which is 0, before reading.
        /// </summary>
        internal static object ReadUpgradeType(object value, ProtoReader source)
        {
            // default(UpgradeType) is the same value as (UpgradeType)0, so a null value and a
            // boxed UpgradeType of 0 start the read from the same value.
            return value!=null
                ? Read((UpgradeType)value, source)
                : Read(default(UpgradeType), source);
        }

        /// <summary>
        /// Used by key 165. A null value becomes default(Store), which is 0, before reading. This
        /// is the last key in the table, so a new type added after it would take key 166.
        /// </summary>
        internal static object ReadStore(object value, ProtoReader source)
        {
            // As in the other five helpers, the cast only unboxes and never converts. A boxed
            // value of an unrelated type, such as a string, throws InvalidCastException before any
            // bytes are read.
            return value!=null
                ? Read((Store)value, source)
                : Read(default(Store), source);
        }
    }
