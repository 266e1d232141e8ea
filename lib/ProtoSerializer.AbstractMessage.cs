public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{

	/// <summary>
	/// Writes only the exact Window type, and only the non-zero fields. For example, Start=0 and
	/// End=5 produce just field 2: header byte 0x10 ((2 &lt;&lt; 3) | Varint) followed by 0x05. A
	/// negative value still goes out as a plain Varint, so it takes ten bytes.
	/// </summary>
	private static void Write(VelmeNix.Client.Api.Window a, ProtoBuf.ProtoWriter b)
	{
		// Window has no registered subtypes, so a derived instance can't be encoded here and is
		// rejected instead of being silently truncated.
		if (a.GetType() != typeof(VelmeNix.Client.Api.Window))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Api.Window), a.GetType());
		}
		//[ProtoBuf.ProtoMember(1)]
		{
			int c = a.Start;
			// Zero is skipped, so on read the property keeps whatever value the target object
			// already holds.
			if (c != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteInt32(c, b);
			}
		}
		//[ProtoBuf.ProtoMember(2)]
		{
			int c = a.End;
			if (c != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteInt32(c, b);
			}
		}
	}

	/// <summary>
	/// Merges into a if one is given. Otherwise it creates a Window lazily on the first field and
	/// registers it with NoteObject so reference tracking sees it. An empty message still returns a
	/// new instance, never null.
	/// </summary>
	private static VelmeNix.Client.Api.Window Read(VelmeNix.Client.Api.Window a, ProtoBuf.ProtoReader b)
	{
		int c;
		while ((c = b.ReadFieldHeader())>0) {
			switch (c) {
				//member.Start
			case 1: {
				if (a == null) {
					VelmeNix.Client.Api.Window d = new VelmeNix.Client.Api.Window();
					ProtoBuf.ProtoReader.NoteObject(d, b);
					a = d;
				}
				int e = b.ReadInt32();
				a.Start = e;
				continue;
			}
				//member.End
			case 2: {
				if (a == null) {
					VelmeNix.Client.Api.Window d = new VelmeNix.Client.Api.Window();
					ProtoBuf.ProtoReader.NoteObject(d, b);
					a = d;
				}
				int e = b.ReadInt32();
				a.End = e;
				continue;
			}
			}
			// Unknown field numbers are skipped rather than failing, so newer senders can add
			// fields.
			if (a == null) {
				VelmeNix.Client.Api.Window d = new VelmeNix.Client.Api.Window();
				ProtoBuf.ProtoReader.NoteObject(d, b);
				a = d;
			}
			b.SkipField();
		}
		if (a == null) {
			VelmeNix.Client.Api.Window d = new VelmeNix.Client.Api.Window();
			ProtoBuf.ProtoReader.NoteObject(d, b);
			a = d;
		}
		return a;
	}

	/// <summary>
	/// Subtype data goes first, as a nested message under field 100 + subtype index, and the base
	/// fields 1 and 2 follow at this level. The tests run in order and the first match wins, so if
	/// one listed type derived from another, the more derived one would have to come earlier. Field
	/// 100 with wire type String encodes as the header bytes 0xA2 0x06, since (100 &lt;&lt; 3) | 2
	/// = 802.
	/// </summary>
	private static void Write(VelmeNix.Client.Message.AbstractMessage a, ProtoBuf.ProtoWriter b)
	{
		VelmeNix.Client.Message.BeanWithId x = a as VelmeNix.Client.Message.BeanWithId;
		if (a is VelmeNix.Client.Message.BeanWithId)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, b);
			// A null instance is passed because the nested subtype block belongs to the same
			// object, so there is nothing separate to reference-track.
			ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(null, b);
			Write(x, b);
			ProtoBuf.ProtoWriter.EndSubItem(d, b);
		}
		else
		{
			VelmeNix.Client.Message.BeanWithInt y = a as VelmeNix.Client.Message.BeanWithInt;
			if (a is VelmeNix.Client.Message.BeanWithInt)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(101, ProtoBuf.WireType.String, b);
				ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(null, b);
				Write(y, b);
				ProtoBuf.ProtoWriter.EndSubItem(d, b);
			}
			else
			{
				VelmeNix.Client.Message.BeanWithLong z = a as VelmeNix.Client.Message.BeanWithLong;
				if (a is VelmeNix.Client.Message.BeanWithLong)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(102, ProtoBuf.WireType.String, b);
					ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(null, b);
					Write(z, b);
					ProtoBuf.ProtoWriter.EndSubItem(d, b);
				}
				else
				{
					VelmeNix.Client.Message.GarageRequestMessage aa = a as VelmeNix.Client.Message.GarageRequestMessage;
					if (a is VelmeNix.Client.Message.GarageRequestMessage)
					{
						ProtoBuf.ProtoWriter.WriteFieldHeader(103, ProtoBuf.WireType.String, b);
						ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(null, b);
						Write(aa, b);
						ProtoBuf.ProtoWriter.EndSubItem(d, b);
					}
					else
					{
						VelmeNix.Client.Message.LabCheckpointInfo ab = a as VelmeNix.Client.Message.LabCheckpointInfo;
						if (a is VelmeNix.Client.Message.LabCheckpointInfo)
						{
							ProtoBuf.ProtoWriter.WriteFieldHeader(104, ProtoBuf.WireType.String, b);
							ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(null, b);
							Write(ab, b);
							ProtoBuf.ProtoWriter.EndSubItem(d, b);
						}
						else
						{
							VelmeNix.Client.Message.LaboratoryMessage ac = a as VelmeNix.Client.Message.LaboratoryMessage;
							if (a is VelmeNix.Client.Message.LaboratoryMessage)
							{
								ProtoBuf.ProtoWriter.WriteFieldHeader(105, ProtoBuf.WireType.String, b);
								ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(null, b);
								Write(ac, b);
								ProtoBuf.ProtoWriter.EndSubItem(d, b);
							}
							else
							{
								VelmeNix.Client.Message.QuestInfo ad = a as VelmeNix.Client.Message.QuestInfo;
								if (a is VelmeNix.Client.Message.QuestInfo)
								{
									ProtoBuf.ProtoWriter.WriteFieldHeader(106, ProtoBuf.WireType.String, b);
									ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(null, b);
									Write(ad, b);
									ProtoBuf.ProtoWriter.EndSubItem(d, b);
								}
								else
								{
									VelmeNix.Client.Message.QuestList ae = a as VelmeNix.Client.Message.QuestList;
									if (a is VelmeNix.Client.Message.QuestList)
									{
										ProtoBuf.ProtoWriter.WriteFieldHeader(107, ProtoBuf.WireType.String, b);
										ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(null, b);
										Write(ae, b);
										ProtoBuf.ProtoWriter.EndSubItem(d, b);
									}
									else
									{
										VelmeNix.Client.Message.ResearchInfo af = a as VelmeNix.Client.Message.ResearchInfo;
										if (a is VelmeNix.Client.Message.ResearchInfo)
										{
											ProtoBuf.ProtoWriter.WriteFieldHeader(108, ProtoBuf.WireType.String, b);
											ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(null, b);
											Write(af, b);
											ProtoBuf.ProtoWriter.EndSubItem(d, b);
										}
										else
										{
											VelmeNix.Client.Message.BadgeResponseMessage ag = a as VelmeNix.Client.Message.BadgeResponseMessage;
											if (a is VelmeNix.Client.Message.BadgeResponseMessage)
											{
												ProtoBuf.ProtoWriter.WriteFieldHeader(109, ProtoBuf.WireType.String, b);
												ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(null, b);
												Write(ag, b);
												ProtoBuf.ProtoWriter.EndSubItem(d, b);
											}
											else
											{
												// Only a plain AbstractMessage or one of the nine
												// listed subtypes can be written. Any other derived
												// type throws, because the reader would have no
												// field number to rebuild it from.
												if (a.GetType() != typeof(VelmeNix.Client.Message.AbstractMessage))
												{
													ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.AbstractMessage), a.GetType());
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
			VelmeNix.Client.Message.AnalyticBundle c = a.analyticBundle;
			// A null bundle is omitted, and on read the property is then left untouched.
			if (c != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
				ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(c, b);
				Write(c, b);
				ProtoBuf.ProtoWriter.EndSubItem(d, b);
			}
		}
		//[ProtoBuf.ProtoMember(2)]
		{
			VelmeNix.Client.Message.Collection<string> c = a.completedQuests;
			// Each entry is written as its own field-2 record (not packed). An empty list writes
			// nothing, so it reads back as the target's existing value, possibly null.
			if (c != null) {
				VelmeNix.Client.Message.Collection<string> e = c;
				// Iterates the collection as a List<string>, which the read side also relies on
				// when it adds entries.
				foreach (string h in ((global::System.Collections.Generic.List<string>)e)) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
					ProtoBuf.ProtoWriter.WriteString(h, b);
				}
			}
		}
	}

	/// <summary>
	/// Rebuilds the concrete type from whichever 100-109 field appears. The switch must use the
	/// same numbers as the writer's dispatch, or the wrong class is created.
	/// </summary>
	private static VelmeNix.Client.Message.AbstractMessage Read(VelmeNix.Client.Message.AbstractMessage a, ProtoBuf.ProtoReader b)
	{
		int c;
		while ((c = b.ReadFieldHeader())>0) {
			switch (c) {
				//member.analyticBundle
			case 1: {
				if (a == null) {
					VelmeNix.Client.Message.AbstractMessage k = new VelmeNix.Client.Message.AbstractMessage();
					ProtoBuf.ProtoReader.NoteObject(k, b);
					a = k;
				}
				// The existing bundle is handed to the nested reader so repeated field-1 blocks
				// merge into one object instead of replacing it.
				VelmeNix.Client.Message.AnalyticBundle j = a.analyticBundle;
				ProtoBuf.SubItemToken e = ProtoBuf.ProtoReader.StartSubItem(b);
				VelmeNix.Client.Message.AnalyticBundle d = Read(j, b);
				ProtoBuf.ProtoReader.EndSubItem(e, b);
				// Only assigns when the nested read produced an object, so an existing bundle is
				// never cleared here.
				if (d != null) {
					a.analyticBundle = d;
				}
				continue;
			}
				//member.completedQuests
			case 2: {
				if (a == null) {
					VelmeNix.Client.Message.AbstractMessage k = new VelmeNix.Client.Message.AbstractMessage();
					ProtoBuf.ProtoReader.NoteObject(k, b);
					a = k;
				}
				// Entries are appended to any existing collection. A new collection is created
				// only when there was none.
				VelmeNix.Client.Message.Collection<string> j = a.completedQuests;
				VelmeNix.Client.Message.Collection<string> l = j;
				if (j == null) {
					j = new VelmeNix.Client.Message.Collection<string>();
				}
				int e = b.FieldNumber;
				// Consumes this entry and every directly following field-2 record in one pass.
				// Records split by other fields re-enter this case and keep appending.
				do {
					((global::System.Collections.Generic.List<string>)j).Add(b.ReadString());
				} while (b.TryReadFieldHeader(e));
				// Assigns back only a newly created collection. An existing one was filled in
				// place and needs no write-back.
				l = ((object)l == (object)j) ? null : j;
				if (l != null) {
					a.completedQuests = l;
				}
				continue;
			}
			case 100: {
				// Base fields (1, 2) may already have been read into a plain AbstractMessage or
				// another subtype. Merge copies that state into the new subtype instance, so
				// nothing read so far is lost when the type changes.
				if ((a != null) && !(a is VelmeNix.Client.Message.BeanWithId))
				{
					VelmeNix.Client.Message.BeanWithId g = new VelmeNix.Client.Message.BeanWithId();
					ProtoBuf.ProtoReader.NoteObject(g, b);
					a = (VelmeNix.Client.Message.AbstractMessage)ProtoBuf.ProtoReader.Merge(b, a, g);
				}
				// When a is still null, this cast yields null and the nested Read creates the
				// subtype itself.
				VelmeNix.Client.Message.BeanWithId h = (VelmeNix.Client.Message.BeanWithId)a;
				ProtoBuf.SubItemToken e = ProtoBuf.ProtoReader.StartSubItem(b);
				VelmeNix.Client.Message.BeanWithId i = Read(h, b);
				ProtoBuf.ProtoReader.EndSubItem(e, b);
				// The nested reader may return a different instance, so a is replaced and later
				// fields land on the final object.
				a = i;
				continue;
			}
			case 101: {
				if ((a != null) && !(a is VelmeNix.Client.Message.BeanWithInt))
				{
					VelmeNix.Client.Message.BeanWithInt g = new VelmeNix.Client.Message.BeanWithInt();
					ProtoBuf.ProtoReader.NoteObject(g, b);
					a = (VelmeNix.Client.Message.AbstractMessage)ProtoBuf.ProtoReader.Merge(b, a, g);
				}
				VelmeNix.Client.Message.BeanWithInt h = (VelmeNix.Client.Message.BeanWithInt)a;
				ProtoBuf.SubItemToken e = ProtoBuf.ProtoReader.StartSubItem(b);
				VelmeNix.Client.Message.BeanWithInt i = Read(h, b);
				ProtoBuf.ProtoReader.EndSubItem(e, b);
				a = i;
				continue;
			}
			case 102: {
				if ((a != null) && !(a is VelmeNix.Client.Message.BeanWithLong))
				{
					VelmeNix.Client.Message.BeanWithLong g = new VelmeNix.Client.Message.BeanWithLong();
					ProtoBuf.ProtoReader.NoteObject(g, b);
					a = (VelmeNix.Client.Message.AbstractMessage)ProtoBuf.ProtoReader.Merge(b, a, g);
				}
				VelmeNix.Client.Message.BeanWithLong h = (VelmeNix.Client.Message.BeanWithLong)a;
				ProtoBuf.SubItemToken e = ProtoBuf.ProtoReader.StartSubItem(b);
				VelmeNix.Client.Message.BeanWithLong i = Read(h, b);
				ProtoBuf.ProtoReader.EndSubItem(e, b);
				a = i;
				continue;
			}
			case 103: {
				if ((a != null) && !(a is VelmeNix.Client.Message.GarageRequestMessage))
				{
					VelmeNix.Client.Message.GarageRequestMessage g = new VelmeNix.Client.Message.GarageRequestMessage();
					ProtoBuf.ProtoReader.NoteObject(g, b);
					a = (VelmeNix.Client.Message.AbstractMessage)ProtoBuf.ProtoReader.Merge(b, a, g);
				}
				VelmeNix.Client.Message.GarageRequestMessage h = (VelmeNix.Client.Message.GarageRequestMessage)a;
				ProtoBuf.SubItemToken e = ProtoBuf.ProtoReader.StartSubItem(b);
				VelmeNix.Client.Message.GarageRequestMessage i = Read(h, b);
				ProtoBuf.ProtoReader.EndSubItem(e, b);
				a = i;
				continue;
			}
			case 104: {
				if ((a != null) && !(a is VelmeNix.Client.Message.LabCheckpointInfo))
				{
					VelmeNix.Client.Message.LabCheckpointInfo g = new VelmeNix.Client.Message.LabCheckpointInfo();
					ProtoBuf.ProtoReader.NoteObject(g, b);
					a = (VelmeNix.Client.Message.AbstractMessage)ProtoBuf.ProtoReader.Merge(b, a, g);
				}
				VelmeNix.Client.Message.LabCheckpointInfo h = (VelmeNix.Client.Message.LabCheckpointInfo)a;
				ProtoBuf.SubItemToken e = ProtoBuf.ProtoReader.StartSubItem(b);
				VelmeNix.Client.Message.LabCheckpointInfo i = Read(h, b);
				ProtoBuf.ProtoReader.EndSubItem(e, b);
				a = i;
				continue;
			}
			case 105: {
				if ((a != null) && !(a is VelmeNix.Client.Message.LaboratoryMessage))
				{
					VelmeNix.Client.Message.LaboratoryMessage g = new VelmeNix.Client.Message.LaboratoryMessage();
					ProtoBuf.ProtoReader.NoteObject(g, b);
					a = (VelmeNix.Client.Message.AbstractMessage)ProtoBuf.ProtoReader.Merge(b, a, g);
				}
				VelmeNix.Client.Message.LaboratoryMessage h = (VelmeNix.Client.Message.LaboratoryMessage)a;
				ProtoBuf.SubItemToken e = ProtoBuf.ProtoReader.StartSubItem(b);
				VelmeNix.Client.Message.LaboratoryMessage i = Read(h, b);
				ProtoBuf.ProtoReader.EndSubItem(e, b);
				a = i;
				continue;
			}
			case 106: {
				if ((a != null) && !(a is VelmeNix.Client.Message.QuestInfo))
				{
					VelmeNix.Client.Message.QuestInfo g = new VelmeNix.Client.Message.QuestInfo();
					ProtoBuf.ProtoReader.NoteObject(g, b);
					a = (VelmeNix.Client.Message.AbstractMessage)ProtoBuf.ProtoReader.Merge(b, a, g);
				}
				VelmeNix.Client.Message.QuestInfo h = (VelmeNix.Client.Message.QuestInfo)a;
				ProtoBuf.SubItemToken e = ProtoBuf.ProtoReader.StartSubItem(b);
				VelmeNix.Client.Message.QuestInfo i = Read(h, b);
				ProtoBuf.ProtoReader.EndSubItem(e, b);
				a = i;
				continue;
			}
			case 107: {
				if ((a != null) && !(a is VelmeNix.Client.Message.QuestList))
				{
					VelmeNix.Client.Message.QuestList g = new VelmeNix.Client.Message.QuestList();
					ProtoBuf.ProtoReader.NoteObject(g, b);
					a = (VelmeNix.Client.Message.AbstractMessage)ProtoBuf.ProtoReader.Merge(b, a, g);
				}
				VelmeNix.Client.Message.QuestList h = (VelmeNix.Client.Message.QuestList)a;
				ProtoBuf.SubItemToken e = ProtoBuf.ProtoReader.StartSubItem(b);
				VelmeNix.Client.Message.QuestList i = Read(h, b);
				ProtoBuf.ProtoReader.EndSubItem(e, b);
				a = i;
				continue;
			}
			case 108: {
				if ((a != null) && !(a is VelmeNix.Client.Message.ResearchInfo))
				{
					VelmeNix.Client.Message.ResearchInfo g = new VelmeNix.Client.Message.ResearchInfo();
					ProtoBuf.ProtoReader.NoteObject(g, b);
					a = (VelmeNix.Client.Message.AbstractMessage)ProtoBuf.ProtoReader.Merge(b, a, g);
				}
				VelmeNix.Client.Message.ResearchInfo h = (VelmeNix.Client.Message.ResearchInfo)a;
				ProtoBuf.SubItemToken e = ProtoBuf.ProtoReader.StartSubItem(b);
				VelmeNix.Client.Message.ResearchInfo i = Read(h, b);
				ProtoBuf.ProtoReader.EndSubItem(e, b);
				a = i;
				continue;
			}
			case 109: {
				if ((a != null) && !(a is VelmeNix.Client.Message.BadgeResponseMessage))
				{
					VelmeNix.Client.Message.BadgeResponseMessage g = new VelmeNix.Client.Message.BadgeResponseMessage();
					ProtoBuf.ProtoReader.NoteObject(g, b);
					a = (VelmeNix.Client.Message.AbstractMessage)ProtoBuf.ProtoReader.Merge(b, a, g);
				}
				VelmeNix.Client.Message.BadgeResponseMessage h = (VelmeNix.Client.Message.BadgeResponseMessage)a;
				ProtoBuf.SubItemToken e = ProtoBuf.ProtoReader.StartSubItem(b);
				VelmeNix.Client.Message.BadgeResponseMessage i = Read(h, b);
				ProtoBuf.ProtoReader.EndSubItem(e, b);
				a = i;
				continue;
			}
			}
			// An unknown field still forces creation of the base instance before skipping, so the
			// method never returns null.
			if (a == null) {
				VelmeNix.Client.Message.AbstractMessage k = new VelmeNix.Client.Message.AbstractMessage();
				ProtoBuf.ProtoReader.NoteObject(k, b);
				a = k;
			}
			b.SkipField();
		}
		// Empty input yields a plain AbstractMessage, not one of its subtypes.
		if (a == null) {
			VelmeNix.Client.Message.AbstractMessage k = new VelmeNix.Client.Message.AbstractMessage();
			ProtoBuf.ProtoReader.NoteObject(k, b);
			a = k;
		}
		return a;
	}

	/// <summary>
	/// Same layering one level down: subtype fields 100-112 sit inside BeanWithId's own nested
	/// block, so reusing the numbers 100-109 from AbstractMessage doesn't clash. The tests run in
	/// order and the first match wins.
	/// </summary>
	private static void Write(VelmeNix.Client.Message.BeanWithId a, ProtoBuf.ProtoWriter b)
	{
		VelmeNix.Client.Message.AddAndEquipMessage y = a as VelmeNix.Client.Message.AddAndEquipMessage;
		if (a is VelmeNix.Client.Message.AddAndEquipMessage)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, b);
			ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(null, b);
			Write(y, b);
			ProtoBuf.ProtoWriter.EndSubItem(d, b);
		}
		else
		{
			VelmeNix.Client.Message.Battle.BattleLog z = a as VelmeNix.Client.Message.Battle.BattleLog;
			if (a is VelmeNix.Client.Message.Battle.BattleLog)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(101, ProtoBuf.WireType.String, b);
				ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(null, b);
				Write(z, b);
				ProtoBuf.ProtoWriter.EndSubItem(d, b);
			}
			else
			{
				VelmeNix.Client.Message.FullPlayer aa = a as VelmeNix.Client.Message.FullPlayer;
				if (a is VelmeNix.Client.Message.FullPlayer)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(102, ProtoBuf.WireType.String, b);
					ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(null, b);
					Write(aa, b);
					ProtoBuf.ProtoWriter.EndSubItem(d, b);
				}
				else
				{
					VelmeNix.Client.Message.FullTypeMessage ab = a as VelmeNix.Client.Message.FullTypeMessage;
					if (a is VelmeNix.Client.Message.FullTypeMessage)
					{
						ProtoBuf.ProtoWriter.WriteFieldHeader(103, ProtoBuf.WireType.String, b);
						ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(null, b);
						Write(ab, b);
						ProtoBuf.ProtoWriter.EndSubItem(d, b);
					}
					else
					{
						VelmeNix.Client.Message.IdWithSlotMessage ac = a as VelmeNix.Client.Message.IdWithSlotMessage;
						if (a is VelmeNix.Client.Message.IdWithSlotMessage)
						{
							ProtoBuf.ProtoWriter.WriteFieldHeader(104, ProtoBuf.WireType.String, b);
							ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(null, b);
							Write(ac, b);
							ProtoBuf.ProtoWriter.EndSubItem(d, b);
						}
						else
						{
							VelmeNix.Client.Message.InvitePlatoonMessage ad = a as VelmeNix.Client.Message.InvitePlatoonMessage;
							if (a is VelmeNix.Client.Message.InvitePlatoonMessage)
							{
								ProtoBuf.ProtoWriter.WriteFieldHeader(105, ProtoBuf.WireType.String, b);
								ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(null, b);
								Write(ad, b);
								ProtoBuf.ProtoWriter.EndSubItem(d, b);
							}
							else
							{
								VelmeNix.Client.Message.PlayerSystem ae = a as VelmeNix.Client.Message.PlayerSystem;
								if (a is VelmeNix.Client.Message.PlayerSystem)
								{
									ProtoBuf.ProtoWriter.WriteFieldHeader(106, ProtoBuf.WireType.String, b);
									ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(null, b);
									Write(ae, b);
									ProtoBuf.ProtoWriter.EndSubItem(d, b);
								}
								else
								{
									VelmeNix.Client.Message.RepairMessage af = a as VelmeNix.Client.Message.RepairMessage;
									if (a is VelmeNix.Client.Message.RepairMessage)
									{
										ProtoBuf.ProtoWriter.WriteFieldHeader(107, ProtoBuf.WireType.String, b);
										ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(null, b);
										Write(af, b);
										ProtoBuf.ProtoWriter.EndSubItem(d, b);
									}
									else
									{
										VelmeNix.Client.Message.SubscriptionRequestMessage ag = a as VelmeNix.Client.Message.SubscriptionRequestMessage;
										if (a is VelmeNix.Client.Message.SubscriptionRequestMessage)
										{
											ProtoBuf.ProtoWriter.WriteFieldHeader(108, ProtoBuf.WireType.String, b);
											ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(null, b);
											Write(ag, b);
											ProtoBuf.ProtoWriter.EndSubItem(d, b);
										}
										else
										{
											VelmeNix.Client.Message.SuggestionMessage ah = a as VelmeNix.Client.Message.SuggestionMessage;
											if (a is VelmeNix.Client.Message.SuggestionMessage)
											{
												ProtoBuf.ProtoWriter.WriteFieldHeader(109, ProtoBuf.WireType.String, b);
												ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(null, b);
												Write(ah, b);
												ProtoBuf.ProtoWriter.EndSubItem(d, b);
											}
											else
											{
												VelmeNix.Client.Message.TypeMessage ai = a as VelmeNix.Client.Message.TypeMessage;
												if (a is VelmeNix.Client.Message.TypeMessage)
												{
													ProtoBuf.ProtoWriter.WriteFieldHeader(110, ProtoBuf.WireType.String, b);
													ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(null, b);
													Write(ai, b);
													ProtoBuf.ProtoWriter.EndSubItem(d, b);
												}
												else
												{
													VelmeNix.Client.Message.UpgradableBean aj = a as VelmeNix.Client.Message.UpgradableBean;
													if (a is VelmeNix.Client.Message.UpgradableBean)
													{
														ProtoBuf.ProtoWriter.WriteFieldHeader(111, ProtoBuf.WireType.String, b);
														ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(null, b);
														Write(aj, b);
														ProtoBuf.ProtoWriter.EndSubItem(d, b);
													}
													else
													{
														VelmeNix.Client.Message.VerifyPremium ak = a as VelmeNix.Client.Message.VerifyPremium;
														if (a is VelmeNix.Client.Message.VerifyPremium)
														{
															ProtoBuf.ProtoWriter.WriteFieldHeader(112, ProtoBuf.WireType.String, b);
															ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(null, b);
															Write(ak, b);
															ProtoBuf.ProtoWriter.EndSubItem(d, b);
														}
														else
														{
															// Derived types not listed here throw rather than
															// being written as a bare BeanWithId.
															if (a.GetType() != typeof(VelmeNix.Client.Message.BeanWithId))
															{
																ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.BeanWithId), a.GetType());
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
			string c = a.id;
			// A null id is omitted, while an empty string is still written, so the two stay
			// distinguishable on read.
			if (c != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
				ProtoBuf.ProtoWriter.WriteString(c, b);
			}
		}
	}
}
