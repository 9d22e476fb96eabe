/*
 * Converts six message types to and from protobuf bytes with protobuf-net's ProtoWriter and
 * ProtoReader, as one part of a partial TypeModel class. Each type has a Write and Read overload
 * pair that must agree on field numbers and wire types, since one side's output is the other's
 * input. Write emits only non-default fields, in ascending field-number order, then replays
 * unknown fields kept from an earlier read. Read takes field headers in any order, creates the
 * object on demand, assigns known fields and stores the rest as extension data, so a
 * read-then-write round trip keeps fields this code does not recognise.
 */
namespace Com.Cyvenex.H1.Communication
{
	public sealed partial class CommunicationSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Serializes an InstPlayerArenaRank into six fields: five varints (1, 2 and 5 as Int64, 3
		/// as Int32, 4 as Boolean) and Version as a length-delimited string in field 6. A value
		/// equal to its default is skipped entirely, so an all-default object produces no bytes
		/// apart from any stored extension data.
		/// </summary>
		private static void Write(Com.Cyvenex.H1.Communication.InstPlayerArenaRank value, ProtoBuf.ProtoWriter writer)
		{
			// Only the exact InstPlayerArenaRank type is accepted; a derived runtime type makes
			// ThrowUnexpectedSubtype throw. The value must be non-null, because calling GetType on
			// a null reference throws before the check runs.
			if (((object)value).GetType() != typeof(Com.Cyvenex.H1.Communication.InstPlayerArenaRank)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.InstPlayerArenaRank), ((object)value).GetType());
			global::System.Int64 parId = value.PARId;
			// Zero is the protobuf default for an Int64 field, so it is omitted; a reader that
			// never sees field 1 keeps whatever PARId the target object already had.
			if (parId != (global::System.Int64)0)
			{
				// The header packs field number and wire type into one varint, (1 << 3) | 0 = 0x08
				// here; every field number up to 15 fits in a single header byte.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(parId, writer);
			}
			global::System.Int64 pId = value.PId;
			// Example: PARId = 0 and PId = 5 with everything else at its default writes just the
			// two bytes 0x10 0x05, the header (2 << 3) | 0 followed by the varint 5.
			if (pId != (global::System.Int64)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(pId, writer);
			}
			global::System.Int32 rankNum = value.RankNum;
			// Int32 is also written as a plain varint, so a negative RankNum such as -1 is
			// sign-extended and costs ten bytes, while values 1 to 127 take one byte.
			if (rankNum != (global::System.Int32)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(rankNum, writer);
			}
			global::System.Boolean fightState = value.FightState;
			// Only true is written, as header 0x20 followed by the single byte 0x01; false is the
			// default and leaves field 4 out of the output.
			if (fightState == true)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteBoolean(fightState, writer);
			}
			global::System.Int64 fightTime = value.FightTime;
			// Varints carry seven bits per byte with the high bit marking continuation, so a
			// FightTime of 300 is written as 0xAC 0x02 after the header 0x28.
			if (fightTime != (global::System.Int64)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(fightTime, writer);
			}
			global::System.String version = value.Version;
			// Null and the empty string are both treated as absent, so the bytes carry no
			// difference between a null Version and an empty one.
			if (version == null)
			{
			}
			else if (version != "")
			{
				// WireType.String means length-delimited: header 0x32, which is (6 << 3) | 2, then
				// the byte length as a varint, then the UTF-8 bytes of the text.
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(version, writer);
			}
			// Runs after every known field, so unknown fields captured by an earlier Read are
			// re-emitted at the end of the message; the cast needs the type to implement
			// ProtoBuf.IExtensible.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
		}
		
		/// <summary>
		/// Fills an InstPlayerArenaRank from the reader and returns it. When value is non-null,
		/// fields present in the stream overwrite its properties and absent ones keep their current
		/// values, so the call merges into an existing object; when value is null, a new instance
		/// is created on demand.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.InstPlayerArenaRank Read(Com.Cyvenex.H1.Communication.InstPlayerArenaRank value, ProtoBuf.ProtoReader reader)
		{
			int num;
			// ReadFieldHeader returns the next field number and returns 0 at the end of the
			// current message, which stops the loop. Fields may arrive in any order or repeat, and
			// for these scalar properties the last occurrence wins, e.g. field 3 read as 7 then 9
			// leaves RankNum = 9.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					// The object is created lazily on the first field of any kind, which is why
					// every branch, including the unknown-field branch, repeats this null check;
					// the first branch taken does the work and later ones see a non-null value.
					if ((object)value == null)
					{
						Com.Cyvenex.H1.Communication.InstPlayerArenaRank created = new Com.Cyvenex.H1.Communication.InstPlayerArenaRank();
						// The new instance is registered with the reader through NoteObject right
						// after construction and before any property is set.
						ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					// ReadInt64 decodes according to the wire type from the header just read, so
					// the reader must still be positioned right after that header; no other read
					// may happen between ReadFieldHeader and this call.
					global::System.Int64 ret = reader.ReadInt64();
					value.PARId = ret;
				}
				else
				{
					// Every other field number falls through a chain of nested tests, one level
					// per field, ending in the unknown-field branch; adding a field means adding
					// one level here and a matching block in Write with the same number and wire
					// type.
					if (num == 2)
					{
						if ((object)value == null)
						{
							Com.Cyvenex.H1.Communication.InstPlayerArenaRank created = new Com.Cyvenex.H1.Communication.InstPlayerArenaRank();
							ProtoBuf.ProtoReader.NoteObject((object)created, reader);
							value = created;
						}
						global::System.Int64 ret = reader.ReadInt64();
						value.PId = ret;
					}
					else
					{
						if (num == 3)
						{
							if ((object)value == null)
							{
								Com.Cyvenex.H1.Communication.InstPlayerArenaRank created = new Com.Cyvenex.H1.Communication.InstPlayerArenaRank();
								ProtoBuf.ProtoReader.NoteObject((object)created, reader);
								value = created;
							}
							global::System.Int32 ret = reader.ReadInt32();
							value.RankNum = ret;
						}
						else
						{
							if (num == 4)
							{
								if ((object)value == null)
								{
									Com.Cyvenex.H1.Communication.InstPlayerArenaRank created = new Com.Cyvenex.H1.Communication.InstPlayerArenaRank();
									ProtoBuf.ProtoReader.NoteObject((object)created, reader);
									value = created;
								}
								// Write only ever sends true for field 4, but any incoming value
								// is assigned, so a stream that carries false explicitly resets
								// FightState.
								global::System.Boolean ret = reader.ReadBoolean();
								value.FightState = ret;
							}
							else
							{
								if (num == 5)
								{
									if ((object)value == null)
									{
										Com.Cyvenex.H1.Communication.InstPlayerArenaRank created = new Com.Cyvenex.H1.Communication.InstPlayerArenaRank();
										ProtoBuf.ProtoReader.NoteObject((object)created, reader);
										value = created;
									}
									global::System.Int64 ret = reader.ReadInt64();
									value.FightTime = ret;
								}
								else
								{
									if (num == 6)
									{
										if ((object)value == null)
										{
											Com.Cyvenex.H1.Communication.InstPlayerArenaRank created = new Com.Cyvenex.H1.Communication.InstPlayerArenaRank();
											ProtoBuf.ProtoReader.NoteObject((object)created, reader);
											value = created;
										}
										global::System.String ret = reader.ReadString();
										// A null result leaves Version as it was rather than
										// clearing it; any non-null string, empty included, is
										// assigned.
										if (ret != null) value.Version = ret;
									}
									else
									{
										// Any field number not matched above, such as 7 or 20, is
										// stored on the object through AppendExtensionData instead
										// of being dropped, and Write later re-emits it.
										if ((object)value == null)
										{
											Com.Cyvenex.H1.Communication.InstPlayerArenaRank created = new Com.Cyvenex.H1.Communication.InstPlayerArenaRank();
											ProtoBuf.ProtoReader.NoteObject((object)created, reader);
											value = created;
										}
										reader.AppendExtensionData((ProtoBuf.IExtensible)value);
									}
								}
							}
						}
					}
				}
			}
			// Reached with a null value only when the loop saw no field at all and no object was
			// passed in, e.g. an empty message; an instance is still created and registered, so
			// the method never returns null.
			if ((object)value == null)
			{
				Com.Cyvenex.H1.Communication.InstPlayerArenaRank created = new Com.Cyvenex.H1.Communication.InstPlayerArenaRank();
				ProtoBuf.ProtoReader.NoteObject((object)created, reader);
				value = created;
			}
			// Returns the caller's instance when one was supplied, otherwise the one created here;
			// callers must use this return value because a new object is not visible through the
			// parameter.
			return value;
		}
		
		/// <summary>
		/// Serializes an InstPlayerArenaRankReward with the same rules as InstPlayerArenaRank:
		/// Int64 fields 1, 2, 4 and 5, the Int32 RankNum in field 3 and Version in field 6, each
		/// omitted when zero, null or empty.
		/// </summary>
		private static void Write(Com.Cyvenex.H1.Communication.InstPlayerArenaRankReward value, ProtoBuf.ProtoWriter writer)
		{
			if (((object)value).GetType() != typeof(Com.Cyvenex.H1.Communication.InstPlayerArenaRankReward)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.InstPlayerArenaRankReward), ((object)value).GetType());
			global::System.Int64 parrId = value.PARRId;
			if (parrId != (global::System.Int64)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(parrId, writer);
			}
			global::System.Int64 pId = value.PId;
			if (pId != (global::System.Int64)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(pId, writer);
			}
			global::System.Int32 rankNum = value.RankNum;
			if (rankNum != (global::System.Int32)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(rankNum, writer);
			}
			global::System.Int64 rankTime = value.RankTime;
			// RankTime and SendTime are separate Int64 varints with no relation checked between
			// them; e.g. RankTime = 0 with SendTime = 300 writes only field 5 as 0x28 0xAC 0x02.
			if (rankTime != (global::System.Int64)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(rankTime, writer);
			}
			global::System.Int64 sendTime = value.SendTime;
			if (sendTime != (global::System.Int64)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(sendTime, writer);
			}
			global::System.String version = value.Version;
			if (version == null)
			{
			}
			else if (version != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(version, writer);
			}
			// Stored unknown fields follow field 6, so they come after all known fields in the
			// output.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
		}
		
		/// <summary>
		/// Mirrors the reward Write: numbers 1 to 6 map back to the same properties and wire types,
		/// other numbers go to extension data, and the object is created on the first field or at
		/// the end if no field arrives.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.InstPlayerArenaRankReward Read(Com.Cyvenex.H1.Communication.InstPlayerArenaRankReward value, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if ((object)value == null)
					{
						Com.Cyvenex.H1.Communication.InstPlayerArenaRankReward created = new Com.Cyvenex.H1.Communication.InstPlayerArenaRankReward();
						ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					global::System.Int64 ret = reader.ReadInt64();
					value.PARRId = ret;
				}
				else
				{
					if (num == 2)
					{
						if ((object)value == null)
						{
							Com.Cyvenex.H1.Communication.InstPlayerArenaRankReward created = new Com.Cyvenex.H1.Communication.InstPlayerArenaRankReward();
							ProtoBuf.ProtoReader.NoteObject((object)created, reader);
							value = created;
						}
						global::System.Int64 ret = reader.ReadInt64();
						value.PId = ret;
					}
					else
					{
						if (num == 3)
						{
							if ((object)value == null)
							{
								Com.Cyvenex.H1.Communication.InstPlayerArenaRankReward created = new Com.Cyvenex.H1.Communication.InstPlayerArenaRankReward();
								ProtoBuf.ProtoReader.NoteObject((object)created, reader);
								value = created;
							}
							global::System.Int32 ret = reader.ReadInt32();
							value.RankNum = ret;
						}
						else
						{
							if (num == 4)
							{
								if ((object)value == null)
								{
									Com.Cyvenex.H1.Communication.InstPlayerArenaRankReward created = new Com.Cyvenex.H1.Communication.InstPlayerArenaRankReward();
									ProtoBuf.ProtoReader.NoteObject((object)created, reader);
									value = created;
								}
								// Field 4 is RankTime here, an Int64, whereas in
								// InstPlayerArenaRank the same number holds a Boolean; each type's
								// numbers stand on their own and must match only that type's own
								// Write.
								global::System.Int64 ret = reader.ReadInt64();
								value.RankTime = ret;
							}
							else
							{
								if (num == 5)
								{
									if ((object)value == null)
									{
										Com.Cyvenex.H1.Communication.InstPlayerArenaRankReward created = new Com.Cyvenex.H1.Communication.InstPlayerArenaRankReward();
										ProtoBuf.ProtoReader.NoteObject((object)created, reader);
										value = created;
									}
									global::System.Int64 ret = reader.ReadInt64();
									value.SendTime = ret;
								}
								else
								{
									if (num == 6)
									{
										if ((object)value == null)
										{
											Com.Cyvenex.H1.Communication.InstPlayerArenaRankReward created = new Com.Cyvenex.H1.Communication.InstPlayerArenaRankReward();
											ProtoBuf.ProtoReader.NoteObject((object)created, reader);
											value = created;
										}
										global::System.String ret = reader.ReadString();
										// As with the other Version fields, a null string from the
										// reader is ignored and the previous value stays.
										if (ret != null) value.Version = ret;
									}
									else
									{
										// Catch-all branch: any unrecognised number lands in
										// extension data so a later Write of this object can pass
										// it through.
										if ((object)value == null)
										{
											Com.Cyvenex.H1.Communication.InstPlayerArenaRankReward created = new Com.Cyvenex.H1.Communication.InstPlayerArenaRankReward();
											ProtoBuf.ProtoReader.NoteObject((object)created, reader);
											value = created;
										}
										reader.AppendExtensionData((ProtoBuf.IExtensible)value);
									}
								}
							}
						}
					}
				}
			}
			// Guarantees a non-null result for an empty reward message, with the instance
			// registered through NoteObject like those built inside the loop.
			if ((object)value == null)
			{
				Com.Cyvenex.H1.Communication.InstPlayerArenaRankReward created = new Com.Cyvenex.H1.Communication.InstPlayerArenaRankReward();
				ProtoBuf.ProtoReader.NoteObject((object)created, reader);
				value = created;
			}
			return value;
		}
		
		/// <summary>
		/// Serializes an InstPlayerArenaTeam with only four fields: PTId and PId as Int64 varints
		/// in fields 1 and 2, HeroId as an Int32 varint in field 3 and Version in field 4.
		/// </summary>
		private static void Write(Com.Cyvenex.H1.Communication.InstPlayerArenaTeam value, ProtoBuf.ProtoWriter writer)
		{
			if (((object)value).GetType() != typeof(Com.Cyvenex.H1.Communication.InstPlayerArenaTeam)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.InstPlayerArenaTeam), ((object)value).GetType());
			global::System.Int64 ptId = value.PTId;
			if (ptId != (global::System.Int64)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(ptId, writer);
			}
			global::System.Int64 pId = value.PId;
			if (pId != (global::System.Int64)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(pId, writer);
			}
			global::System.Int32 heroId = value.HeroId;
			// A HeroId of 0 is not written, so zero and an absent HeroId look the same on the
			// wire.
			if (heroId != (global::System.Int32)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(heroId, writer);
			}
			global::System.String version = value.Version;
			if (version == null)
			{
			}
			else if (version != "")
			{
				// Version sits at field 4 in this type, header (4 << 3) | 2 = 0x22, unlike field 6
				// in the arena rank types.
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(version, writer);
			}
			// Unknown fields from an earlier read go out after Version.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
		}
		
		/// <summary>
		/// Reads an InstPlayerArenaTeam; with only four known numbers the chain is shorter, and
		/// field 5 or above is treated as unknown and kept as extension data.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.InstPlayerArenaTeam Read(Com.Cyvenex.H1.Communication.InstPlayerArenaTeam value, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if ((object)value == null)
					{
						Com.Cyvenex.H1.Communication.InstPlayerArenaTeam created = new Com.Cyvenex.H1.Communication.InstPlayerArenaTeam();
						ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					global::System.Int64 ret = reader.ReadInt64();
					value.PTId = ret;
				}
				else
				{
					if (num == 2)
					{
						if ((object)value == null)
						{
							Com.Cyvenex.H1.Communication.InstPlayerArenaTeam created = new Com.Cyvenex.H1.Communication.InstPlayerArenaTeam();
							ProtoBuf.ProtoReader.NoteObject((object)created, reader);
							value = created;
						}
						global::System.Int64 ret = reader.ReadInt64();
						value.PId = ret;
					}
					else
					{
						if (num == 3)
						{
							if ((object)value == null)
							{
								Com.Cyvenex.H1.Communication.InstPlayerArenaTeam created = new Com.Cyvenex.H1.Communication.InstPlayerArenaTeam();
								ProtoBuf.ProtoReader.NoteObject((object)created, reader);
								value = created;
							}
							// HeroId is read with ReadInt32, matching the Int32 that Write emits
							// for field 3.
							global::System.Int32 ret = reader.ReadInt32();
							value.HeroId = ret;
						}
						else
						{
							if (num == 4)
							{
								if ((object)value == null)
								{
									Com.Cyvenex.H1.Communication.InstPlayerArenaTeam created = new Com.Cyvenex.H1.Communication.InstPlayerArenaTeam();
									ProtoBuf.ProtoReader.NoteObject((object)created, reader);
									value = created;
								}
								global::System.String ret = reader.ReadString();
								if (ret != null) value.Version = ret;
							}
							else
							{
								// Fallback for numbers other than 1 to 4.
								if ((object)value == null)
								{
									Com.Cyvenex.H1.Communication.InstPlayerArenaTeam created = new Com.Cyvenex.H1.Communication.InstPlayerArenaTeam();
									ProtoBuf.ProtoReader.NoteObject((object)created, reader);
									value = created;
								}
								reader.AppendExtensionData((ProtoBuf.IExtensible)value);
							}
						}
					}
				}
			}
			// An empty team message still yields a new, registered instance.
			if ((object)value == null)
			{
				Com.Cyvenex.H1.Communication.InstPlayerArenaTeam created = new Com.Cyvenex.H1.Communication.InstPlayerArenaTeam();
				ProtoBuf.ProtoReader.NoteObject((object)created, reader);
				value = created;
			}
			return value;
		}
		
		/// <summary>
		/// Serializes an InstPlayerArenReport, the largest type here with fourteen fields: Int64
		/// values in 1 to 5, four Int32 rank values in 6 to 9, strings in 10 to 12, the Int64
		/// RandomSeed in 13 and Version in 14, each skipped at its default and written in ascending
		/// number order.
		/// </summary>
		private static void Write(Com.Cyvenex.H1.Communication.InstPlayerArenReport value, ProtoBuf.ProtoWriter writer)
		{
			if (((object)value).GetType() != typeof(Com.Cyvenex.H1.Communication.InstPlayerArenReport)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.InstPlayerArenReport), ((object)value).GetType());
			global::System.Int64 parId = value.PARId;
			if (parId != (global::System.Int64)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(parId, writer);
			}
			global::System.Int64 attackPId = value.AttackPId;
			if (attackPId != (global::System.Int64)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(attackPId, writer);
			}
			global::System.Int64 attackedPId = value.AttackedPId;
			if (attackedPId != (global::System.Int64)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(attackedPId, writer);
			}
			global::System.Int64 frId = value.FRId;
			if (frId != (global::System.Int64)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(frId, writer);
			}
			global::System.Int64 attackTime = value.AttackTime;
			if (attackTime != (global::System.Int64)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(attackTime, writer);
			}
			global::System.Int32 attackBeforeRank = value.AttackBeforeRank;
			// The four rank values are independent Int32 varints; a rank of 0 is not sent, and a
			// negative rank takes ten bytes like any negative Int32 varint.
			if (attackBeforeRank != (global::System.Int32)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(attackBeforeRank, writer);
			}
			global::System.Int32 attackAfterRank = value.AttackAfterRank;
			if (attackAfterRank != (global::System.Int32)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(attackAfterRank, writer);
			}
			global::System.Int32 attackedBeforeRank = value.AttackedBeforeRank;
			if (attackedBeforeRank != (global::System.Int32)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(attackedBeforeRank, writer);
			}
			global::System.Int32 attackedAfterRank = value.AttackedAfterRank;
			if (attackedAfterRank != (global::System.Int32)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(attackedAfterRank, writer);
			}
			global::System.String attackState = value.AttackState;
			// AttackState, LookState and AttackedLookState follow the Version rule: null and empty
			// are both omitted, any other text is written length-delimited.
			if (attackState == null)
			{
			}
			else if (attackState != "")
			{
				// The header for field 10 is (10 << 3) | 2 = 0x52.
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(attackState, writer);
			}
			global::System.String lookState = value.LookState;
			if (lookState == null)
			{
			}
			else if (lookState != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(lookState, writer);
			}
			global::System.String attackedLookState = value.AttackedLookState;
			if (attackedLookState == null)
			{
			}
			else if (attackedLookState != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(attackedLookState, writer);
			}
			global::System.Int64 randomSeed = value.RandomSeed;
			// A RandomSeed of 0 is not written, so a Read that merges into an existing object
			// keeps that object's old seed rather than resetting it to 0.
			if (randomSeed != (global::System.Int64)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(randomSeed, writer);
			}
			global::System.String version = value.Version;
			if (version == null)
			{
			}
			else if (version != "")
			{
				// Field 14 still fits a one-byte header, (14 << 3) | 2 = 0x72; a field numbered 16
				// or more would need two header bytes.
				ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(version, writer);
			}
			// Extension data follows field 14.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
		}
		
		/// <summary>
		/// Reads an InstPlayerArenReport through fourteen nested tests, one per known field number,
		/// with unknown numbers kept as extension data; as in the other Read methods the object is
		/// created on the first field and returned even if none arrives.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.InstPlayerArenReport Read(Com.Cyvenex.H1.Communication.InstPlayerArenReport value, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if ((object)value == null)
					{
						Com.Cyvenex.H1.Communication.InstPlayerArenReport created = new Com.Cyvenex.H1.Communication.InstPlayerArenReport();
						ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					global::System.Int64 ret = reader.ReadInt64();
					value.PARId = ret;
				}
				else
				{
					if (num == 2)
					{
						if ((object)value == null)
						{
							Com.Cyvenex.H1.Communication.InstPlayerArenReport created = new Com.Cyvenex.H1.Communication.InstPlayerArenReport();
							ProtoBuf.ProtoReader.NoteObject((object)created, reader);
							value = created;
						}
						global::System.Int64 ret = reader.ReadInt64();
						value.AttackPId = ret;
					}
					else
					{
						if (num == 3)
						{
							if ((object)value == null)
							{
								Com.Cyvenex.H1.Communication.InstPlayerArenReport created = new Com.Cyvenex.H1.Communication.InstPlayerArenReport();
								ProtoBuf.ProtoReader.NoteObject((object)created, reader);
								value = created;
							}
							global::System.Int64 ret = reader.ReadInt64();
							value.AttackedPId = ret;
						}
						else
						{
							if (num == 4)
							{
								if ((object)value == null)
								{
									Com.Cyvenex.H1.Communication.InstPlayerArenReport created = new Com.Cyvenex.H1.Communication.InstPlayerArenReport();
									ProtoBuf.ProtoReader.NoteObject((object)created, reader);
									value = created;
								}
								global::System.Int64 ret = reader.ReadInt64();
								value.FRId = ret;
							}
							else
							{
								if (num == 5)
								{
									if ((object)value == null)
									{
										Com.Cyvenex.H1.Communication.InstPlayerArenReport created = new Com.Cyvenex.H1.Communication.InstPlayerArenReport();
										ProtoBuf.ProtoReader.NoteObject((object)created, reader);
										value = created;
									}
									global::System.Int64 ret = reader.ReadInt64();
									value.AttackTime = ret;
								}
								else
								{
									if (num == 6)
									{
										if ((object)value == null)
										{
											Com.Cyvenex.H1.Communication.InstPlayerArenReport created = new Com.Cyvenex.H1.Communication.InstPlayerArenReport();
											ProtoBuf.ProtoReader.NoteObject((object)created, reader);
											value = created;
										}
										global::System.Int32 ret = reader.ReadInt32();
										// Fields 6 to 9 are read with ReadInt32 into the matching
										// Int32 properties, so the numbers here must stay aligned
										// with the blocks in Write.
										value.AttackBeforeRank = ret;
									}
									else
									{
										if (num == 7)
										{
											if ((object)value == null)
											{
												Com.Cyvenex.H1.Communication.InstPlayerArenReport created = new Com.Cyvenex.H1.Communication.InstPlayerArenReport();
												ProtoBuf.ProtoReader.NoteObject((object)created, reader);
												value = created;
											}
											global::System.Int32 ret = reader.ReadInt32();
											value.AttackAfterRank = ret;
										}
										else
										{
											if (num == 8)
											{
												if ((object)value == null)
												{
													Com.Cyvenex.H1.Communication.InstPlayerArenReport created = new Com.Cyvenex.H1.Communication.InstPlayerArenReport();
													ProtoBuf.ProtoReader.NoteObject((object)created, reader);
													value = created;
												}
												global::System.Int32 ret = reader.ReadInt32();
												value.AttackedBeforeRank = ret;
											}
											else
											{
												if (num == 9)
												{
													if ((object)value == null)
													{
														Com.Cyvenex.H1.Communication.InstPlayerArenReport created = new Com.Cyvenex.H1.Communication.InstPlayerArenReport();
														ProtoBuf.ProtoReader.NoteObject((object)created, reader);
														value = created;
													}
													global::System.Int32 ret = reader.ReadInt32();
													value.AttackedAfterRank = ret;
												}
												else
												{
													if (num == 10)
													{
														if ((object)value == null)
														{
															Com.Cyvenex.H1.Communication.InstPlayerArenReport created = new Com.Cyvenex.H1.Communication.InstPlayerArenReport();
															ProtoBuf.ProtoReader.NoteObject((object)created, reader);
															value = created;
														}
														global::System.String ret = reader.ReadString();
														// Null results for the three state strings are
														// ignored, leaving the existing property values in
														// place.
														if (ret != null) value.AttackState = ret;
													}
													else
													{
														if (num == 11)
														{
															if ((object)value == null)
															{
																Com.Cyvenex.H1.Communication.InstPlayerArenReport created = new Com.Cyvenex.H1.Communication.InstPlayerArenReport();
																ProtoBuf.ProtoReader.NoteObject((object)created, reader);
																value = created;
															}
															global::System.String ret = reader.ReadString();
															if (ret != null) value.LookState = ret;
														}
														else
														{
															if (num == 12)
															{
																if ((object)value == null)
																{
																	Com.Cyvenex.H1.Communication.InstPlayerArenReport created = new Com.Cyvenex.H1.Communication.InstPlayerArenReport();
																	ProtoBuf.ProtoReader.NoteObject((object)created, reader);
																	value = created;
																}
																global::System.String ret = reader.ReadString();
																if (ret != null) value.AttackedLookState = ret;
															}
															else
															{
																if (num == 13)
																{
																	if ((object)value == null)
																	{
																		Com.Cyvenex.H1.Communication.InstPlayerArenReport created = new Com.Cyvenex.H1.Communication.InstPlayerArenReport();
																		ProtoBuf.ProtoReader.NoteObject((object)created, reader);
																		value = created;
																	}
																	global::System.Int64 ret = reader.ReadInt64();
																	// RandomSeed comes back as an Int64 from field 13.
																	value.RandomSeed = ret;
																}
																else
																{
																	if (num == 14)
																	{
																		if ((object)value == null)
																		{
																			Com.Cyvenex.H1.Communication.InstPlayerArenReport created = new Com.Cyvenex.H1.Communication.InstPlayerArenReport();
																			ProtoBuf.ProtoReader.NoteObject((object)created, reader);
																			value = created;
																		}
																		global::System.String ret = reader.ReadString();
																		if (ret != null) value.Version = ret;
																	}
																	else
																	{
																		// Numbers outside 1 to 14 end here.
																		if ((object)value == null)
																		{
																			Com.Cyvenex.H1.Communication.InstPlayerArenReport created = new Com.Cyvenex.H1.Communication.InstPlayerArenReport();
																			ProtoBuf.ProtoReader.NoteObject((object)created, reader);
																			value = created;
																		}
																		reader.AppendExtensionData((ProtoBuf.IExtensible)value);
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
			}
			// Covers an empty report message, so the result is never null.
			if ((object)value == null)
			{
				Com.Cyvenex.H1.Communication.InstPlayerArenReport created = new Com.Cyvenex.H1.Communication.InstPlayerArenReport();
				ProtoBuf.ProtoReader.NoteObject((object)created, reader);
				value = created;
			}
			return value;
		}
		
		/// <summary>
		/// Serializes an InstPlayerBigCopy: PBCId and PId as Int64 in fields 1 and 2, BCId,
		/// PlayTimes and ResetTimes as Int32 in fields 3 to 5 and Version in field 6, skipping
		/// defaults.
		/// </summary>
		private static void Write(Com.Cyvenex.H1.Communication.InstPlayerBigCopy value, ProtoBuf.ProtoWriter writer)
		{
			if (((object)value).GetType() != typeof(Com.Cyvenex.H1.Communication.InstPlayerBigCopy)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.InstPlayerBigCopy), ((object)value).GetType());
			global::System.Int64 pbcId = value.PBCId;
			if (pbcId != (global::System.Int64)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(pbcId, writer);
			}
			global::System.Int64 pId = value.PId;
			if (pId != (global::System.Int64)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(pId, writer);
			}
			global::System.Int32 bcId = value.BCId;
			if (bcId != (global::System.Int32)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(bcId, writer);
			}
			global::System.Int32 playTimes = value.PlayTimes;
			// A PlayTimes or ResetTimes of 0 is omitted; e.g. PlayTimes = 3 with nothing else set
			// writes only 0x20 0x03.
			if (playTimes != (global::System.Int32)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(playTimes, writer);
			}
			global::System.Int32 resetTimes = value.ResetTimes;
			if (resetTimes != (global::System.Int32)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(resetTimes, writer);
			}
			global::System.String version = value.Version;
			if (version == null)
			{
			}
			else if (version != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(version, writer);
			}
			// Stored unknown fields are written last.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
		}
		
		/// <summary>
		/// Reads an InstPlayerBigCopy with the same numbers as its Write; fields missing from the
		/// stream keep the values already in value, or whatever the constructor set for a new
		/// object.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.InstPlayerBigCopy Read(Com.Cyvenex.H1.Communication.InstPlayerBigCopy value, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if ((object)value == null)
					{
						Com.Cyvenex.H1.Communication.InstPlayerBigCopy created = new Com.Cyvenex.H1.Communication.InstPlayerBigCopy();
						ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					global::System.Int64 ret = reader.ReadInt64();
					value.PBCId = ret;
				}
				else
				{
					if (num == 2)
					{
						if ((object)value == null)
						{
							Com.Cyvenex.H1.Communication.InstPlayerBigCopy created = new Com.Cyvenex.H1.Communication.InstPlayerBigCopy();
							ProtoBuf.ProtoReader.NoteObject((object)created, reader);
							value = created;
						}
						global::System.Int64 ret = reader.ReadInt64();
						value.PId = ret;
					}
					else
					{
						if (num == 3)
						{
							if ((object)value == null)
							{
								Com.Cyvenex.H1.Communication.InstPlayerBigCopy created = new Com.Cyvenex.H1.Communication.InstPlayerBigCopy();
								ProtoBuf.ProtoReader.NoteObject((object)created, reader);
								value = created;
							}
							global::System.Int32 ret = reader.ReadInt32();
							value.BCId = ret;
						}
						else
						{
							if (num == 4)
							{
								if ((object)value == null)
								{
									Com.Cyvenex.H1.Communication.InstPlayerBigCopy created = new Com.Cyvenex.H1.Communication.InstPlayerBigCopy();
									ProtoBuf.ProtoReader.NoteObject((object)created, reader);
									value = created;
								}
								global::System.Int32 ret = reader.ReadInt32();
								value.PlayTimes = ret;
							}
							else
							{
								if (num == 5)
								{
									if ((object)value == null)
									{
										Com.Cyvenex.H1.Communication.InstPlayerBigCopy created = new Com.Cyvenex.H1.Communication.InstPlayerBigCopy();
										ProtoBuf.ProtoReader.NoteObject((object)created, reader);
										value = created;
									}
									// ResetTimes is field 5, read as an Int32.
									global::System.Int32 ret = reader.ReadInt32();
									value.ResetTimes = ret;
								}
								else
								{
									if (num == 6)
									{
										if ((object)value == null)
										{
											Com.Cyvenex.H1.Communication.InstPlayerBigCopy created = new Com.Cyvenex.H1.Communication.InstPlayerBigCopy();
											ProtoBuf.ProtoReader.NoteObject((object)created, reader);
											value = created;
										}
										global::System.String ret = reader.ReadString();
										if (ret != null) value.Version = ret;
									}
									else
									{
										// Unmatched numbers go to extension data.
										if ((object)value == null)
										{
											Com.Cyvenex.H1.Communication.InstPlayerBigCopy created = new Com.Cyvenex.H1.Communication.InstPlayerBigCopy();
											ProtoBuf.ProtoReader.NoteObject((object)created, reader);
											value = created;
										}
										reader.AppendExtensionData((ProtoBuf.IExtensible)value);
									}
								}
							}
						}
					}
				}
			}
			// Non-null result for an empty message.
			if ((object)value == null)
			{
				Com.Cyvenex.H1.Communication.InstPlayerBigCopy created = new Com.Cyvenex.H1.Communication.InstPlayerBigCopy();
				ProtoBuf.ProtoReader.NoteObject((object)created, reader);
				value = created;
			}
			return value;
		}
		
		/// <summary>
		/// Serializes an InstPlayerCooling: PCId and PId as Int64 in fields 1 and 2, MCId as Int32
		/// in field 3, StartTime and EndTime as Int64 in fields 4 and 5 and Version in field 6.
		/// </summary>
		private static void Write(Com.Cyvenex.H1.Communication.InstPlayerCooling value, ProtoBuf.ProtoWriter writer)
		{
			if (((object)value).GetType() != typeof(Com.Cyvenex.H1.Communication.InstPlayerCooling)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Com.Cyvenex.H1.Communication.InstPlayerCooling), ((object)value).GetType());
			global::System.Int64 pcId = value.PCId;
			if (pcId != (global::System.Int64)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(pcId, writer);
			}
			global::System.Int64 pId = value.PId;
			if (pId != (global::System.Int64)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(pId, writer);
			}
			global::System.Int32 mcId = value.MCId;
			if (mcId != (global::System.Int32)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(mcId, writer);
			}
			global::System.Int64 startTime = value.StartTime;
			// StartTime and EndTime are written independently with no check that one precedes the
			// other; either one at 0 is simply omitted.
			if (startTime != (global::System.Int64)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(startTime, writer);
			}
			global::System.Int64 endTime = value.EndTime;
			if (endTime != (global::System.Int64)0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(endTime, writer);
			}
			global::System.String version = value.Version;
			if (version == null)
			{
			}
			else if (version != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(version, writer);
			}
			// Extension data follows the known fields.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
		}
		
		/// <summary>
		/// Reads an InstPlayerCooling, merging into value when one is given and otherwise creating
		/// a registered instance on demand.
		/// </summary>
		private static Com.Cyvenex.H1.Communication.InstPlayerCooling Read(Com.Cyvenex.H1.Communication.InstPlayerCooling value, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if ((object)value == null)
					{
						Com.Cyvenex.H1.Communication.InstPlayerCooling created = new Com.Cyvenex.H1.Communication.InstPlayerCooling();
						ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					global::System.Int64 ret = reader.ReadInt64();
					value.PCId = ret;
				}
				else
				{
					if (num == 2)
					{
						if ((object)value == null)
						{
							Com.Cyvenex.H1.Communication.InstPlayerCooling created = new Com.Cyvenex.H1.Communication.InstPlayerCooling();
							ProtoBuf.ProtoReader.NoteObject((object)created, reader);
							value = created;
						}
						global::System.Int64 ret = reader.ReadInt64();
						value.PId = ret;
					}
					else
					{
						if (num == 3)
						{
							if ((object)value == null)
							{
								Com.Cyvenex.H1.Communication.InstPlayerCooling created = new Com.Cyvenex.H1.Communication.InstPlayerCooling();
								ProtoBuf.ProtoReader.NoteObject((object)created, reader);
								value = created;
							}
							global::System.Int32 ret = reader.ReadInt32();
							value.MCId = ret;
						}
						else
						{
							if (num == 4)
							{
								if ((object)value == null)
								{
									Com.Cyvenex.H1.Communication.InstPlayerCooling created = new Com.Cyvenex.H1.Communication.InstPlayerCooling();
									ProtoBuf.ProtoReader.NoteObject((object)created, reader);
									value = created;
								}
								global::System.Int64 ret = reader.ReadInt64();
								// StartTime and EndTime come back as Int64 from fields 4 and 5,
								// though the stream may carry them in either order.
								value.StartTime = ret;
							}
							else
							{
								if (num == 5)
								{
									if ((object)value == null)
									{
										Com.Cyvenex.H1.Communication.InstPlayerCooling created = new Com.Cyvenex.H1.Communication.InstPlayerCooling();
										ProtoBuf.ProtoReader.NoteObject((object)created, reader);
										value = created;
									}
									global::System.Int64 ret = reader.ReadInt64();
									value.EndTime = ret;
								}
								else
								{
									if (num == 6)
									{
										if ((object)value == null)
										{
											Com.Cyvenex.H1.Communication.InstPlayerCooling created = new Com.Cyvenex.H1.Communication.InstPlayerCooling();
											ProtoBuf.ProtoReader.NoteObject((object)created, reader);
											value = created;
										}
										global::System.String ret = reader.ReadString();
										// A null Version from the reader keeps the existing value.
										if (ret != null) value.Version = ret;
									}
									else
									{
										// Unknown numbers become extension data.
										if ((object)value == null)
										{
											Com.Cyvenex.H1.Communication.InstPlayerCooling created = new Com.Cyvenex.H1.Communication.InstPlayerCooling();
											ProtoBuf.ProtoReader.NoteObject((object)created, reader);
											value = created;
										}
										reader.AppendExtensionData((ProtoBuf.IExtensible)value);
									}
								}
							}
						}
					}
				}
			}
			// Ensures the returned cooling object is never null, even for an empty message.
			if ((object)value == null)
			{
				Com.Cyvenex.H1.Communication.InstPlayerCooling created = new Com.Cyvenex.H1.Communication.InstPlayerCooling();
				ProtoBuf.ProtoReader.NoteObject((object)created, reader);
				value = created;
			}
			// Callers must use the returned reference, as a newly created object is not written
			// back to the parameter.
			return value;
		}
		
	}
	
}
