public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{

	/// <summary>
	/// Emits a Window as at most two varint records, field 1 for Start and field 2 for End, and
	/// skips either one when its value is zero.
	/// </summary>
	private static void Write(VelmeNix.Client.Api.Window instance, ProtoBuf.ProtoWriter dest)
	{
		// The comparison is on the exact runtime type, so a class derived from Window throws here
		// instead of being written with only the Window fields.
		if (instance.GetType() != typeof(VelmeNix.Client.Api.Window))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Api.Window), instance.GetType());
		}
		//[ProtoBuf.ProtoMember(1)]
		{
			int value = instance.Start;
			// Zero is not written, so Start 0 and End 7 produce only the field 2 header (tag byte
			// 0x10) followed by 7. Reading that into a fresh Window gives Start 0 again. Merging
			// it into an existing Window leaves that object's old Start untouched.
			if (value != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				// Negative values are still written as varints. Under standard protobuf int32
				// encoding they are sign-extended to 64 bits and take ten bytes.
				ProtoBuf.ProtoWriter.WriteInt32(value, dest);
			}
		}
		//[ProtoBuf.ProtoMember(2)]
		{
			int value = instance.End;
			if (value != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(value, dest);
			}
		}
	}

	/// <summary>
	/// Merges into instance if one is given. Otherwise it creates a Window lazily on the first field
	/// and registers it with NoteObject so reference tracking sees it. An empty message still returns
	/// a new instance, never null.
	/// </summary>
	private static VelmeNix.Client.Api.Window Read(VelmeNix.Client.Api.Window instance, ProtoBuf.ProtoReader source)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. Fields may arrive in any order. If field 1 appears twice, the later value
		// overwrites the earlier one.
		while ((field = source.ReadFieldHeader())>0) {
			switch (field) {
				//member.Start
			case 1: {
				// The object is created only when it is first needed, so a Window passed in by the
				// caller is filled in place and never replaced.
				if (instance == null) {
					instance = new VelmeNix.Client.Api.Window();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.Start = source.ReadInt32();
				continue;
			}
				//member.End
			case 2: {
				if (instance == null) {
					instance = new VelmeNix.Client.Api.Window();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.End = source.ReadInt32();
				continue;
			}
			}
			// Control reaches this point only for field numbers the switch does not handle. Those
			// still force an instance to exist, so the return value matches what a known field
			// would have produced.
			if (instance == null) {
				instance = new VelmeNix.Client.Api.Window();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			// SkipField consumes the payload according to its wire type. This keeps the next
			// ReadFieldHeader aligned on a header; reading the next header without it would
			// misparse the stream.
			source.SkipField();
		}
		if (instance == null) {
			instance = new VelmeNix.Client.Api.Window();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes one sub-message for the first matching subtype, with field numbers 100 to 109, and
	/// then the base fields 1 and 2. For a QuestList the output is field 107 holding the QuestList
	/// data, then analyticBundle, then each completed quest.
	/// </summary>
	private static void Write(VelmeNix.Client.Message.AbstractMessage instance, ProtoBuf.ProtoWriter dest)
	{
		VelmeNix.Client.Message.BeanWithId beanWithId = instance as VelmeNix.Client.Message.BeanWithId;
		// The checks run in order and the first type the instance is assignable to wins. If one
		// listed type derived from another listed later, the later branch would never be reached
		// for it.
		if (instance is VelmeNix.Client.Message.BeanWithId)
		{
			// Each subtype block is length-delimited (WireType.String), so the reader can hand the
			// bytes to the matching nested Read and resume at the base fields after EndSubItem.
			ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, dest);
			// Null is passed as the tracked object because this sub-item describes the same
			// instance, not a separate child object.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
			Write(beanWithId, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		else
		{
			VelmeNix.Client.Message.BeanWithInt beanWithInt = instance as VelmeNix.Client.Message.BeanWithInt;
			if (instance is VelmeNix.Client.Message.BeanWithInt)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(101, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
				Write(beanWithInt, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			else
			{
				VelmeNix.Client.Message.BeanWithLong beanWithLong = instance as VelmeNix.Client.Message.BeanWithLong;
				if (instance is VelmeNix.Client.Message.BeanWithLong)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(102, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
					Write(beanWithLong, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
				else
				{
					VelmeNix.Client.Message.GarageRequestMessage garageRequestMessage = instance as VelmeNix.Client.Message.GarageRequestMessage;
					if (instance is VelmeNix.Client.Message.GarageRequestMessage)
					{
						ProtoBuf.ProtoWriter.WriteFieldHeader(103, ProtoBuf.WireType.String, dest);
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
						Write(garageRequestMessage, dest);
						ProtoBuf.ProtoWriter.EndSubItem(token, dest);
					}
					else
					{
						VelmeNix.Client.Message.LabCheckpointInfo labCheckpointInfo = instance as VelmeNix.Client.Message.LabCheckpointInfo;
						if (instance is VelmeNix.Client.Message.LabCheckpointInfo)
						{
							ProtoBuf.ProtoWriter.WriteFieldHeader(104, ProtoBuf.WireType.String, dest);
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
							Write(labCheckpointInfo, dest);
							ProtoBuf.ProtoWriter.EndSubItem(token, dest);
						}
						else
						{
							VelmeNix.Client.Message.LaboratoryMessage laboratoryMessage = instance as VelmeNix.Client.Message.LaboratoryMessage;
							if (instance is VelmeNix.Client.Message.LaboratoryMessage)
							{
								ProtoBuf.ProtoWriter.WriteFieldHeader(105, ProtoBuf.WireType.String, dest);
								ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
								Write(laboratoryMessage, dest);
								ProtoBuf.ProtoWriter.EndSubItem(token, dest);
							}
							else
							{
								VelmeNix.Client.Message.QuestInfo questInfo = instance as VelmeNix.Client.Message.QuestInfo;
								if (instance is VelmeNix.Client.Message.QuestInfo)
								{
									ProtoBuf.ProtoWriter.WriteFieldHeader(106, ProtoBuf.WireType.String, dest);
									ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
									Write(questInfo, dest);
									ProtoBuf.ProtoWriter.EndSubItem(token, dest);
								}
								else
								{
									VelmeNix.Client.Message.QuestList questList = instance as VelmeNix.Client.Message.QuestList;
									if (instance is VelmeNix.Client.Message.QuestList)
									{
										ProtoBuf.ProtoWriter.WriteFieldHeader(107, ProtoBuf.WireType.String, dest);
										ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
										Write(questList, dest);
										ProtoBuf.ProtoWriter.EndSubItem(token, dest);
									}
									else
									{
										VelmeNix.Client.Message.ResearchInfo researchInfo = instance as VelmeNix.Client.Message.ResearchInfo;
										if (instance is VelmeNix.Client.Message.ResearchInfo)
										{
											ProtoBuf.ProtoWriter.WriteFieldHeader(108, ProtoBuf.WireType.String, dest);
											ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
											Write(researchInfo, dest);
											ProtoBuf.ProtoWriter.EndSubItem(token, dest);
										}
										else
										{
											VelmeNix.Client.Message.BadgeResponseMessage badgeResponseMessage = instance as VelmeNix.Client.Message.BadgeResponseMessage;
											if (instance is VelmeNix.Client.Message.BadgeResponseMessage)
											{
												ProtoBuf.ProtoWriter.WriteFieldHeader(109, ProtoBuf.WireType.String, dest);
												ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
												Write(badgeResponseMessage, dest);
												ProtoBuf.ProtoWriter.EndSubItem(token, dest);
											}
											else
											{
												// Reached only when no listed subtype matched. A
												// plain AbstractMessage falls through to the base
												// fields, while any other derived class throws.
												if (instance.GetType() != typeof(VelmeNix.Client.Message.AbstractMessage))
												{
													ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.AbstractMessage), instance.GetType());
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		//[ProtoBuf.ProtoMember(1)]
		{
			// The bundle is written as a nested message under field 1 and omitted when null. On
			// read it is merged into whatever bundle the target already holds.
			VelmeNix.Client.Message.AnalyticBundle value = instance.analyticBundle;
			if (value != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				// Unlike the subtype blocks, this call passes the child object itself to the
				// writer, because the bundle is a separate object nested inside the message.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
				Write(value, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		//[ProtoBuf.ProtoMember(2)]
		{
			// Each string gets its own field 2 header, so ["a","b"] becomes two consecutive field
			// 2 records. A null or empty collection writes nothing, and reading that into a fresh
			// instance leaves completedQuests null, because Read creates the list only when field
			// 2 appears.
			VelmeNix.Client.Message.Collection<string> value = instance.completedQuests;
			if (value != null) {
				foreach (string entry in value) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(entry, dest);
				}
			}
		}
	}

	/// <summary>
	/// Rebuilds an AbstractMessage or one of its subtypes. Subtype blocks 100 to 109 pick the
	/// concrete class and base fields 1 and 2 fill the shared members. Because Write emits the
	/// subtype block first, instance is normally still null when that block arrives and the nested
	/// Read creates the right class directly.
	/// </summary>
	private static VelmeNix.Client.Message.AbstractMessage Read(VelmeNix.Client.Message.AbstractMessage instance, ProtoBuf.ProtoReader source)
	{
		int field;
		// Fields 1 and 2 may come before or after a subtype block. Each case first makes sure
		// instance exists, so either order ends with all values on one object.
		while ((field = source.ReadFieldHeader())>0) {
			switch (field) {
				//member.analyticBundle
			case 1: {
				if (instance == null) {
					instance = new VelmeNix.Client.Message.AbstractMessage();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				// The current bundle is passed to the nested Read so it can be updated in place.
				// The field is reassigned only when a non-null result comes back.
				VelmeNix.Client.Message.AnalyticBundle existing = instance.analyticBundle;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				VelmeNix.Client.Message.AnalyticBundle bundle = Read(existing, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				if (bundle != null) {
					instance.analyticBundle = bundle;
				}
				continue;
			}
				//member.completedQuests
			case 2: {
				if (instance == null) {
					instance = new VelmeNix.Client.Message.AbstractMessage();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				// Strings are appended to any list the instance already has, so merging into an
				// existing message adds quests rather than replacing them.
				VelmeNix.Client.Message.Collection<string> list = instance.completedQuests;
				VelmeNix.Client.Message.Collection<string> existing = list;
				if (list == null) {
					list = new VelmeNix.Client.Message.Collection<string>();
				}
				// TryReadFieldHeader consumes the next header only if it carries this same field
				// number; otherwise it leaves the header for the outer loop. For records 2 "a", 2
				// "b", 1 {...}, 2 "c", the inner loop adds "a" and "b", and a later outer pass
				// adds "c" to the same list.
				int fieldNumber = source.FieldNumber;
				do {
					list.Add(source.ReadString());
				} while (source.TryReadFieldHeader(fieldNumber));
				// The new list is assigned only when it was created here. An existing list has
				// already been updated in place.
				if (existing != list) {
					instance.completedQuests = list;
				}
				continue;
			}
			case 100: {
				// This branch handles an instance that already exists but is not a BeanWithId, for
				// example one built from base fields read earlier or passed in by the caller.
				if ((instance != null) && !(instance is VelmeNix.Client.Message.BeanWithId))
				{
					// The new subtype object is registered with the reader before any data is
					// copied into it, the same way every other freshly created instance in this
					// method is.
					VelmeNix.Client.Message.BeanWithId subtype = new VelmeNix.Client.Message.BeanWithId();
					ProtoBuf.ProtoReader.NoteObject(subtype, source);
					// Merge carries the data already read onto the new BeanWithId object, and that
					// object becomes the instance from here on. The cast below then succeeds.
					instance = (VelmeNix.Client.Message.AbstractMessage)ProtoBuf.ProtoReader.Merge(source, instance, subtype);
				}
				// When instance is still null, this cast yields null and the nested Read creates the
				// subtype itself.
				VelmeNix.Client.Message.BeanWithId item = (VelmeNix.Client.Message.BeanWithId)instance;
				// The nested Read is bracketed by StartSubItem and EndSubItem, so it stops at the
				// end of the field 100 payload rather than consuming the rest of the message.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				VelmeNix.Client.Message.BeanWithId result = Read(item, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				// The nested reader may return a different instance, so instance is replaced and later
				// fields land on the final object.
				instance = result;
				continue;
			}
			// Cases 101 to 109 repeat the case 100 pattern, each with its own subtype. Each number
			// must stay identical to the one Write assigns to that type, or data would be read
			// into the wrong class.
			case 101: {
				if ((instance != null) && !(instance is VelmeNix.Client.Message.BeanWithInt))
				{
					VelmeNix.Client.Message.BeanWithInt subtype = new VelmeNix.Client.Message.BeanWithInt();
					ProtoBuf.ProtoReader.NoteObject(subtype, source);
					instance = (VelmeNix.Client.Message.AbstractMessage)ProtoBuf.ProtoReader.Merge(source, instance, subtype);
				}
				VelmeNix.Client.Message.BeanWithInt item = (VelmeNix.Client.Message.BeanWithInt)instance;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				VelmeNix.Client.Message.BeanWithInt result = Read(item, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				instance = result;
				continue;
			}
			case 102: {
				if ((instance != null) && !(instance is VelmeNix.Client.Message.BeanWithLong))
				{
					VelmeNix.Client.Message.BeanWithLong subtype = new VelmeNix.Client.Message.BeanWithLong();
					ProtoBuf.ProtoReader.NoteObject(subtype, source);
					instance = (VelmeNix.Client.Message.AbstractMessage)ProtoBuf.ProtoReader.Merge(source, instance, subtype);
				}
				VelmeNix.Client.Message.BeanWithLong item = (VelmeNix.Client.Message.BeanWithLong)instance;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				VelmeNix.Client.Message.BeanWithLong result = Read(item, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				instance = result;
				continue;
			}
			case 103: {
				if ((instance != null) && !(instance is VelmeNix.Client.Message.GarageRequestMessage))
				{
					VelmeNix.Client.Message.GarageRequestMessage subtype = new VelmeNix.Client.Message.GarageRequestMessage();
					ProtoBuf.ProtoReader.NoteObject(subtype, source);
					instance = (VelmeNix.Client.Message.AbstractMessage)ProtoBuf.ProtoReader.Merge(source, instance, subtype);
				}
				VelmeNix.Client.Message.GarageRequestMessage item = (VelmeNix.Client.Message.GarageRequestMessage)instance;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				VelmeNix.Client.Message.GarageRequestMessage result = Read(item, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				instance = result;
				continue;
			}
			case 104: {
				if ((instance != null) && !(instance is VelmeNix.Client.Message.LabCheckpointInfo))
				{
					VelmeNix.Client.Message.LabCheckpointInfo subtype = new VelmeNix.Client.Message.LabCheckpointInfo();
					ProtoBuf.ProtoReader.NoteObject(subtype, source);
					instance = (VelmeNix.Client.Message.AbstractMessage)ProtoBuf.ProtoReader.Merge(source, instance, subtype);
				}
				VelmeNix.Client.Message.LabCheckpointInfo item = (VelmeNix.Client.Message.LabCheckpointInfo)instance;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				VelmeNix.Client.Message.LabCheckpointInfo result = Read(item, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				instance = result;
				continue;
			}
			case 105: {
				if ((instance != null) && !(instance is VelmeNix.Client.Message.LaboratoryMessage))
				{
					VelmeNix.Client.Message.LaboratoryMessage subtype = new VelmeNix.Client.Message.LaboratoryMessage();
					ProtoBuf.ProtoReader.NoteObject(subtype, source);
					instance = (VelmeNix.Client.Message.AbstractMessage)ProtoBuf.ProtoReader.Merge(source, instance, subtype);
				}
				VelmeNix.Client.Message.LaboratoryMessage item = (VelmeNix.Client.Message.LaboratoryMessage)instance;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				VelmeNix.Client.Message.LaboratoryMessage result = Read(item, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				instance = result;
				continue;
			}
			case 106: {
				if ((instance != null) && !(instance is VelmeNix.Client.Message.QuestInfo))
				{
					VelmeNix.Client.Message.QuestInfo subtype = new VelmeNix.Client.Message.QuestInfo();
					ProtoBuf.ProtoReader.NoteObject(subtype, source);
					instance = (VelmeNix.Client.Message.AbstractMessage)ProtoBuf.ProtoReader.Merge(source, instance, subtype);
				}
				VelmeNix.Client.Message.QuestInfo item = (VelmeNix.Client.Message.QuestInfo)instance;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				VelmeNix.Client.Message.QuestInfo result = Read(item, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				instance = result;
				continue;
			}
			case 107: {
				if ((instance != null) && !(instance is VelmeNix.Client.Message.QuestList))
				{
					VelmeNix.Client.Message.QuestList subtype = new VelmeNix.Client.Message.QuestList();
					ProtoBuf.ProtoReader.NoteObject(subtype, source);
					instance = (VelmeNix.Client.Message.AbstractMessage)ProtoBuf.ProtoReader.Merge(source, instance, subtype);
				}
				VelmeNix.Client.Message.QuestList item = (VelmeNix.Client.Message.QuestList)instance;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				VelmeNix.Client.Message.QuestList result = Read(item, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				instance = result;
				continue;
			}
			case 108: {
				if ((instance != null) && !(instance is VelmeNix.Client.Message.ResearchInfo))
				{
					VelmeNix.Client.Message.ResearchInfo subtype = new VelmeNix.Client.Message.ResearchInfo();
					ProtoBuf.ProtoReader.NoteObject(subtype, source);
					instance = (VelmeNix.Client.Message.AbstractMessage)ProtoBuf.ProtoReader.Merge(source, instance, subtype);
				}
				VelmeNix.Client.Message.ResearchInfo item = (VelmeNix.Client.Message.ResearchInfo)instance;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				VelmeNix.Client.Message.ResearchInfo result = Read(item, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				instance = result;
				continue;
			}
			case 109: {
				if ((instance != null) && !(instance is VelmeNix.Client.Message.BadgeResponseMessage))
				{
					VelmeNix.Client.Message.BadgeResponseMessage subtype = new VelmeNix.Client.Message.BadgeResponseMessage();
					ProtoBuf.ProtoReader.NoteObject(subtype, source);
					instance = (VelmeNix.Client.Message.AbstractMessage)ProtoBuf.ProtoReader.Merge(source, instance, subtype);
				}
				VelmeNix.Client.Message.BadgeResponseMessage item = (VelmeNix.Client.Message.BadgeResponseMessage)instance;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				VelmeNix.Client.Message.BadgeResponseMessage result = Read(item, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				instance = result;
				continue;
			}
			}
			if (instance == null) {
				instance = new VelmeNix.Client.Message.AbstractMessage();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			// Unknown field numbers, including subtype numbers this reader does not list, are
			// skipped after an instance exists. A message with only such fields still yields a
			// plain AbstractMessage.
			source.SkipField();
		}
		if (instance == null) {
			instance = new VelmeNix.Client.Message.AbstractMessage();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes the BeanWithId level of the hierarchy. Its own subtype blocks reuse the numbers 100
	/// to 112 in a separate numbering from the outer level, because they sit inside the outer field
	/// 100 payload.
	/// </summary>
	private static void Write(VelmeNix.Client.Message.BeanWithId instance, ProtoBuf.ProtoWriter dest)
	{
		// For an AddAndEquipMessage arriving through the outer field 100, the output nests as:
		// outer 100, then inner 100 holding the AddAndEquipMessage data, then id as field 1, then
		// the AbstractMessage fields after the outer sub-item closes.
		VelmeNix.Client.Message.AddAndEquipMessage addAndEquipMessage = instance as VelmeNix.Client.Message.AddAndEquipMessage;
		if (instance is VelmeNix.Client.Message.AddAndEquipMessage)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
			Write(addAndEquipMessage, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		else
		{
			VelmeNix.Client.Message.Battle.BattleLog battleLog = instance as VelmeNix.Client.Message.Battle.BattleLog;
			if (instance is VelmeNix.Client.Message.Battle.BattleLog)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(101, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
				Write(battleLog, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			else
			{
				VelmeNix.Client.Message.FullPlayer fullPlayer = instance as VelmeNix.Client.Message.FullPlayer;
				if (instance is VelmeNix.Client.Message.FullPlayer)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(102, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
					Write(fullPlayer, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
				else
				{
					VelmeNix.Client.Message.FullTypeMessage fullTypeMessage = instance as VelmeNix.Client.Message.FullTypeMessage;
					if (instance is VelmeNix.Client.Message.FullTypeMessage)
					{
						ProtoBuf.ProtoWriter.WriteFieldHeader(103, ProtoBuf.WireType.String, dest);
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
						Write(fullTypeMessage, dest);
						ProtoBuf.ProtoWriter.EndSubItem(token, dest);
					}
					else
					{
						VelmeNix.Client.Message.IdWithSlotMessage idWithSlotMessage = instance as VelmeNix.Client.Message.IdWithSlotMessage;
						if (instance is VelmeNix.Client.Message.IdWithSlotMessage)
						{
							ProtoBuf.ProtoWriter.WriteFieldHeader(104, ProtoBuf.WireType.String, dest);
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
							Write(idWithSlotMessage, dest);
							ProtoBuf.ProtoWriter.EndSubItem(token, dest);
						}
						else
						{
							VelmeNix.Client.Message.InvitePlatoonMessage invitePlatoonMessage = instance as VelmeNix.Client.Message.InvitePlatoonMessage;
							if (instance is VelmeNix.Client.Message.InvitePlatoonMessage)
							{
								ProtoBuf.ProtoWriter.WriteFieldHeader(105, ProtoBuf.WireType.String, dest);
								ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
								Write(invitePlatoonMessage, dest);
								ProtoBuf.ProtoWriter.EndSubItem(token, dest);
							}
							else
							{
								VelmeNix.Client.Message.PlayerSystem playerSystem = instance as VelmeNix.Client.Message.PlayerSystem;
								if (instance is VelmeNix.Client.Message.PlayerSystem)
								{
									ProtoBuf.ProtoWriter.WriteFieldHeader(106, ProtoBuf.WireType.String, dest);
									ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
									Write(playerSystem, dest);
									ProtoBuf.ProtoWriter.EndSubItem(token, dest);
								}
								else
								{
									VelmeNix.Client.Message.RepairMessage repairMessage = instance as VelmeNix.Client.Message.RepairMessage;
									if (instance is VelmeNix.Client.Message.RepairMessage)
									{
										ProtoBuf.ProtoWriter.WriteFieldHeader(107, ProtoBuf.WireType.String, dest);
										ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
										Write(repairMessage, dest);
										ProtoBuf.ProtoWriter.EndSubItem(token, dest);
									}
									else
									{
										VelmeNix.Client.Message.SubscriptionRequestMessage subscriptionRequestMessage = instance as VelmeNix.Client.Message.SubscriptionRequestMessage;
										if (instance is VelmeNix.Client.Message.SubscriptionRequestMessage)
										{
											ProtoBuf.ProtoWriter.WriteFieldHeader(108, ProtoBuf.WireType.String, dest);
											ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
											Write(subscriptionRequestMessage, dest);
											ProtoBuf.ProtoWriter.EndSubItem(token, dest);
										}
										else
										{
											VelmeNix.Client.Message.SuggestionMessage suggestionMessage = instance as VelmeNix.Client.Message.SuggestionMessage;
											if (instance is VelmeNix.Client.Message.SuggestionMessage)
											{
												ProtoBuf.ProtoWriter.WriteFieldHeader(109, ProtoBuf.WireType.String, dest);
												ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
												Write(suggestionMessage, dest);
												ProtoBuf.ProtoWriter.EndSubItem(token, dest);
											}
											else
											{
												VelmeNix.Client.Message.TypeMessage typeMessage = instance as VelmeNix.Client.Message.TypeMessage;
												if (instance is VelmeNix.Client.Message.TypeMessage)
												{
													ProtoBuf.ProtoWriter.WriteFieldHeader(110, ProtoBuf.WireType.String, dest);
													ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
													Write(typeMessage, dest);
													ProtoBuf.ProtoWriter.EndSubItem(token, dest);
												}
												else
												{
													VelmeNix.Client.Message.UpgradableBean upgradableBean = instance as VelmeNix.Client.Message.UpgradableBean;
													if (instance is VelmeNix.Client.Message.UpgradableBean)
													{
														ProtoBuf.ProtoWriter.WriteFieldHeader(111, ProtoBuf.WireType.String, dest);
														ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
														Write(upgradableBean, dest);
														ProtoBuf.ProtoWriter.EndSubItem(token, dest);
													}
													else
													{
														VelmeNix.Client.Message.VerifyPremium verifyPremium = instance as VelmeNix.Client.Message.VerifyPremium;
														if (instance is VelmeNix.Client.Message.VerifyPremium)
														{
															ProtoBuf.ProtoWriter.WriteFieldHeader(112, ProtoBuf.WireType.String, dest);
															ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
															Write(verifyPremium, dest);
															ProtoBuf.ProtoWriter.EndSubItem(token, dest);
														}
														else
														{
															// Only an exact BeanWithId gets this far without
															// matching a subtype. Any other class derived from
															// it throws rather than losing its extra data.
															if (instance.GetType() != typeof(VelmeNix.Client.Message.BeanWithId))
															{
																ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.BeanWithId), instance.GetType());
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		//[ProtoBuf.ProtoMember(1)]
		{
			// A null id is omitted, and reading into a fresh object then leaves id null. Any
			// non-null string, including an empty one, is written.
			string value = instance.id;
			if (value != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(value, dest);
			}
		}
	}
}
