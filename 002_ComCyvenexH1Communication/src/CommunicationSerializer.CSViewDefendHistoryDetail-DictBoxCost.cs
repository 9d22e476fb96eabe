/*
 * Serializes and deserializes a set of message and table-row types with protobuf-net, one private
 * static Write and Read per type, all inside the partial TypeModel class. A Write rejects a
 * derived runtime type, then emits each known field in ascending field-number order, but only when
 * its value differs from the zero, false, null or empty-string default, and finally re-emits any
 * unknown fields kept from an earlier read. A Read loops over field headers until the reader
 * reports the end of the message, assigns each known field by number, and parks unknown numbers in
 * the instance's extension data. Instances are created lazily on the first field or after an empty
 * loop, so a Read never returns null.
 */
namespace Com.Cyvenex.H1.Communication {
    using System;
    using System.Runtime.CompilerServices;
    using global::ProtoBuf;
    using global::ProtoBuf.Meta;

    public sealed partial class CommunicationSerializer : TypeModel {
    	/// <summary>
    	/// Deserializes into a, merging when a is non-null: fields absent from the stream keep the
    	/// values a already had, and a repeated field 1 overwrites, so the last occurrence wins.
    	/// </summary>
    	private static CSViewDefendHistoryDetail Read(CSViewDefendHistoryDetail a, ProtoReader b) {
    		int num;
    		// ReadFieldHeader returns 0 at the end of the message or group, which ends the loop;
    		// any positive value is the protobuf field number of the next entry.
    		while ((num = b.ReadFieldHeader()) > 0) {
    			// Every number other than 1 is unknown here, including numbers a newer sender may
    			// add; its raw bytes are kept on the instance instead of being dropped, so a later
    			// serialization can carry them onward.
    			if (num != 1) {
    				// The instance is created only when a field actually arrives and the caller
    				// passed none, and NoteObject registers it with the reader right after
    				// construction, before any field is assigned.
    				if (a == null) {
    					var csviewDefendHistoryDetail = new CSViewDefendHistoryDetail();
    					ProtoReader.NoteObject(csviewDefendHistoryDetail, b);
    					a = csviewDefendHistoryDetail;
    				}

    				b.AppendExtensionData(a);
    			} else {
    				if (a == null) {
    					var csviewDefendHistoryDetail2 = new CSViewDefendHistoryDetail();
    					ProtoReader.NoteObject(csviewDefendHistoryDetail2, b);
    					a = csviewDefendHistoryDetail2;
    				}

    				// Field 1 is read as a 64-bit integer, so identifiers beyond the Int32 range,
    				// such as 5000000000, arrive without truncation.
    				var dHId = b.ReadInt64();
    				a.DHId = dHId;
    			}
    		}

    		// Reached for an empty message or a zero-length body: the loop never ran, so a fresh
    		// default instance is built here, and the caller receives an object rather than null.
    		var flag = a == null;
    		if (flag) {
    			var csviewDefendHistoryDetail3 = new CSViewDefendHistoryDetail();
    			ProtoReader.NoteObject(csviewDefendHistoryDetail3, b);
    			a = csviewDefendHistoryDetail3;
    		}

    		return a;
    	}

    	/// <summary>
    	/// The message has no known fields, so the output is only whatever extension data an
    	/// earlier Read stored on it; a new instance with nothing stored writes zero bytes.
    	/// </summary>
    	private static void Write(CSWorshipGet a, ProtoWriter b) {
    		var type = a.GetType();
    		var flag = type != typeof(CSWorshipGet);
    		// The exact-type check comes first, so a derived runtime type is reported through
    		// ThrowUnexpectedSubtype before any bytes reach the writer.
    		if (flag) TypeModel.ThrowUnexpectedSubtype(typeof(CSWorshipGet), type);
    		ProtoWriter.AppendExtensionData(a, b);
    	}

    	/// <summary>
    	/// Since no field number is known, the loop sends every incoming field to extension data;
    	/// an empty stream still yields a new instance through the check after the loop.
    	/// </summary>
    	private static CSWorshipGet Read(CSWorshipGet a, ProtoReader b) {
    		int num;
    		while ((num = b.ReadFieldHeader()) > 0) {
    			var flag = a == null;
    			if (flag) {
    				var csworshipGet = new CSWorshipGet();
    				ProtoReader.NoteObject(csworshipGet, b);
    				a = csworshipGet;
    			}

    			// Each field, whatever its number, is stored raw on the instance, which keeps it
    			// available for the matching Write to reproduce.
    			b.AppendExtensionData(a);
    		}

    		var flag2 = a == null;
    		if (flag2) {
    			var csworshipGet2 = new CSWorshipGet();
    			ProtoReader.NoteObject(csworshipGet2, b);
    			a = csworshipGet2;
    		}

    		return a;
    	}

    	/// <summary>
    	/// Emits field 1 as an Int32 varint and field 2 as an Int64 varint, skipping either when it
    	/// is zero, then appends stored unknown fields after the known ones.
    	/// </summary>
    	private static void Write(CSWorshipGive a, ProtoWriter b) {
    		var type = a.GetType();
    		var flag = type != typeof(CSWorshipGive);
    		if (flag) TypeModel.ThrowUnexpectedSubtype(typeof(CSWorshipGive), type);
    		var uWId = a.UWId;
    		// Zero is the protobuf default and is not written. With UWId 5 and PId 0 the body is
    		// just the key byte 0x08 (field 1 shifted left by three, wire type 0) followed by
    		// 0x05; the reader then leaves PId at its default.
    		var flag2 = uWId != 0;
    		if (flag2) {
    			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    			ProtoWriter.WriteInt32(uWId, b);
    		}

    		var pId = a.PId;
    		var flag3 = pId != 0L;
    		if (flag3) {
    			// Field 2 uses the same varint wire type, so its key byte is 0x10; a PId of 300
    			// encodes as the two bytes 0xAC 0x02.
    			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
    			ProtoWriter.WriteInt64(pId, b);
    		}

    		// Unknown fields go last, after fields 1 and 2, so data kept from a newer sender
    		// survives a read-then-write round trip.
    		ProtoWriter.AppendExtensionData(a, b);
    	}

    	/// <summary>
    	/// Dispatches on field number through nested comparisons that act like a switch: 1 sets
    	/// UWId, 2 sets PId, and anything else is kept as extension data.
    	/// </summary>
    	private static CSWorshipGive Read(CSWorshipGive a, ProtoReader b) {
    		int num;
    		while ((num = b.ReadFieldHeader()) > 0) {
    			// When both 1 and 2 fail to match, the field is unknown; the inner branch for 2 is
    			// reached only after 1 has been ruled out.
    			if (num != 1) {
    				if (num != 2) {
    					var flag = a == null;
    					if (flag) {
    						var csworshipGive = new CSWorshipGive();
    						ProtoReader.NoteObject(csworshipGive, b);
    						a = csworshipGive;
    					}

    					b.AppendExtensionData(a);
    				} else {
    					var flag2 = a == null;
    					if (flag2) {
    						var csworshipGive2 = new CSWorshipGive();
    						ProtoReader.NoteObject(csworshipGive2, b);
    						a = csworshipGive2;
    					}

    					var pId = b.ReadInt64();
    					a.PId = pId;
    				}
    			} else {
    				var flag3 = a == null;
    				if (flag3) {
    					var csworshipGive3 = new CSWorshipGive();
    					ProtoReader.NoteObject(csworshipGive3, b);
    					a = csworshipGive3;
    				}

    				// ReadInt32 decodes a varint; a negative value written by WriteInt32 occupies
    				// ten bytes on the wire yet still reads back to the same Int32.
    				var uWId = b.ReadInt32();
    				a.UWId = uWId;
    			}
    		}

    		// A stream containing no fields at all still produces a default instance here.
    		var flag4 = a == null;
    		if (flag4) {
    			var csworshipGive4 = new CSWorshipGive();
    			ProtoReader.NoteObject(csworshipGive4, b);
    			a = csworshipGive4;
    		}

    		return a;
    	}

    	/// <summary>
    	/// Writes five fields with three wire types: varint for the Int32 id and the bool,
    	/// length-delimited for the two strings, and Fixed32 for the float.
    	/// </summary>
    	private static void Write(DictAnimationResource a, ProtoWriter b) {
    		var type = a.GetType();
    		var flag = type != typeof(DictAnimationResource);
    		if (flag) TypeModel.ThrowUnexpectedSubtype(typeof(DictAnimationResource), type);
    		var aRId = a.ARId;
    		var flag2 = aRId != 0;
    		if (flag2) {
    			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    			ProtoWriter.WriteInt32(aRId, b);
    		}

    		var aRName = a.ARName;
    		// Both null and the empty string are treated as the default and omitted, so a receiver
    		// cannot tell one from the other.
    		var flag3 = aRName != null && aRName != "";
    		if (flag3) {
    			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
    			ProtoWriter.WriteString(aRName, b);
    		}

    		var resUrl = a.ResUrl;
    		var flag4 = resUrl != null && resUrl != "";
    		if (flag4) {
    			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
    			ProtoWriter.WriteString(resUrl, b);
    		}

    		var animationTime = a.AnimationTime;
    		// The float comparison uses IEEE rules: -0f equals 0f and is skipped like zero, while
    		// NaN is unequal to 0f and therefore is written.
    		var flag5 = animationTime != 0f;
    		if (flag5) {
    			// A Fixed32 field takes its key byte plus exactly four bytes regardless of value;
    			// for field 4 the key is 0x25, that is 4 shifted left by three plus wire type 5.
    			ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, b);
    			ProtoWriter.WriteSingle(animationTime, b);
    		}

    		var isLoop = a.IsLoop;
    		// Only true is written; false is the default, so an IsLoop of false produces no bytes
    		// for field 5.
    		var flag6 = isLoop;
    		if (flag6) {
    			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
    			ProtoWriter.WriteBoolean(isLoop, b);
    		}

    		// Extension data is appended after field 5, keeping unknown fields behind the known
    		// ones in the output.
    		ProtoWriter.AppendExtensionData(a, b);
    	}

    	/// <summary>
    	/// Reads fields 1 to 5 into the matching properties, creating the instance on demand;
    	/// fields may arrive in any order and a repeated number overwrites the earlier value.
    	/// </summary>
    	private static DictAnimationResource Read(DictAnimationResource a, ProtoReader b) {
    		int num;
    		while ((num = b.ReadFieldHeader()) > 0) {
    			if (num != 1) {
    				if (num != 2) {
    					if (num != 3) {
    						if (num != 4) {
    							if (num != 5) {
    								var flag = a == null;
    								if (flag) {
    									var dictAnimationResource = new DictAnimationResource();
    									ProtoReader.NoteObject(dictAnimationResource, b);
    									a = dictAnimationResource;
    								}

    								b.AppendExtensionData(a);
    							} else {
    								var flag2 = a == null;
    								if (flag2) {
    									var dictAnimationResource2 = new DictAnimationResource();
    									ProtoReader.NoteObject(dictAnimationResource2, b);
    									a = dictAnimationResource2;
    								}

    								// ReadBoolean decodes the varint written for field 5; since
    								// false is never written, this branch normally sets true.
    								var isLoop = b.ReadBoolean();
    								a.IsLoop = isLoop;
    							}
    						} else {
    							var flag3 = a == null;
    							if (flag3) {
    								var dictAnimationResource3 = new DictAnimationResource();
    								ProtoReader.NoteObject(dictAnimationResource3, b);
    								a = dictAnimationResource3;
    							}

    							// ReadSingle consumes the four-byte Fixed32 payload written by
    							// WriteSingle for field 4.
    							var animationTime = b.ReadSingle();
    							a.AnimationTime = animationTime;
    						}
    					} else {
    						var flag4 = a == null;
    						if (flag4) {
    							var dictAnimationResource4 = new DictAnimationResource();
    							ProtoReader.NoteObject(dictAnimationResource4, b);
    							a = dictAnimationResource4;
    						}

    						var @string = b.ReadString();
    						// The property is assigned only when the read string is non-null, so a
    						// null result leaves any existing ResUrl on a passed-in instance
    						// untouched.
    						var flag5 = @string != null;
    						if (flag5) a.ResUrl = @string;
    					}
    				} else {
    					var flag6 = a == null;
    					if (flag6) {
    						var dictAnimationResource5 = new DictAnimationResource();
    						ProtoReader.NoteObject(dictAnimationResource5, b);
    						a = dictAnimationResource5;
    					}

    					var string2 = b.ReadString();
    					var flag7 = string2 != null;
    					if (flag7) a.ARName = string2;
    				}
    			} else {
    				var flag8 = a == null;
    				if (flag8) {
    					var dictAnimationResource6 = new DictAnimationResource();
    					ProtoReader.NoteObject(dictAnimationResource6, b);
    					a = dictAnimationResource6;
    				}

    				// Field 1 is checked first in the nesting, but the order has no effect on the
    				// result because the field numbers are distinct.
    				var aRId = b.ReadInt32();
    				a.ARId = aRId;
    			}
    		}

    		// When the loop saw no fields, this creates the instance so the return value is never
    		// null.
    		var flag9 = a == null;
    		if (flag9) {
    			var dictAnimationResource7 = new DictAnimationResource();
    			ProtoReader.NoteObject(dictAnimationResource7, b);
    			a = dictAnimationResource7;
    		}

    		return a;
    	}

    	/// <summary>
    	/// Writes nine fields: seven Int32 varints, one Fixed32 float and one string, each skipped
    	/// at its default value, followed by stored unknown fields.
    	/// </summary>
    	private static void Write(DictArenaReward a, ProtoWriter b) {
    		var type = a.GetType();
    		var flag = type != typeof(DictArenaReward);
    		if (flag) TypeModel.ThrowUnexpectedSubtype(typeof(DictArenaReward), type);
    		var aRId = a.ARId;
    		var flag2 = aRId != 0;
    		if (flag2) {
    			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    			ProtoWriter.WriteInt32(aRId, b);
    		}

    		var type2 = a.Type;
    		// Type is compared against zero like the other integers, so a Type of 0 is
    		// indistinguishable on the wire from a missing field.
    		var flag3 = type2 != 0;
    		if (flag3) {
    			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
    			// WriteInt32 sign-extends negative numbers, so a value such as -1 costs ten bytes
    			// here while small positives like 3 cost one.
    			ProtoWriter.WriteInt32(type2, b);
    		}

    		var rank = a.Rank;
    		var flag4 = rank != 0;
    		if (flag4) {
    			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
    			ProtoWriter.WriteInt32(rank, b);
    		}

    		var rankMax = a.RankMax;
    		var flag5 = rankMax != 0;
    		if (flag5) {
    			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
    			ProtoWriter.WriteInt32(rankMax, b);
    		}

    		var classId = a.ClassId;
    		var flag6 = classId != 0;
    		if (flag6) {
    			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
    			ProtoWriter.WriteInt32(classId, b);
    		}

    		var objId = a.ObjId;
    		var flag7 = objId != 0;
    		if (flag7) {
    			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
    			ProtoWriter.WriteInt32(objId, b);
    		}

    		var propId = a.PropId;
    		var flag8 = propId != 0;
    		if (flag8) {
    			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
    			ProtoWriter.WriteInt32(propId, b);
    		}

    		var valNum = a.ValNum;
    		// ValNum uses the float rules: 0f and -0f are skipped, any other value, including NaN,
    		// is written as four bytes under key 0x45.
    		var flag9 = valNum != 0f;
    		if (flag9) {
    			ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, b);
    			ProtoWriter.WriteSingle(valNum, b);
    		}

    		var valType = a.ValType;
    		// ValType as field 9 gets the key byte 0x4A, 9 shifted left by three plus wire type 2,
    		// followed by a varint length and the string's UTF-8 bytes.
    		var flag10 = valType != null && valType != "";
    		if (flag10) {
    			ProtoWriter.WriteFieldHeader(9, WireType.String, b);
    			ProtoWriter.WriteString(valType, b);
    		}

    		// Unknown fields are written after all nine known ones.
    		ProtoWriter.AppendExtensionData(a, b);
    	}

    	/// <summary>
    	/// Maps field numbers 1 to 9 onto ARId, Type, Rank, RankMax, ClassId, ObjId, PropId, ValNum
    	/// and ValType in that order; any other number becomes extension data.
    	/// </summary>
    	private static DictArenaReward Read(DictArenaReward a, ProtoReader b) {
    		int num;
    		while ((num = b.ReadFieldHeader()) > 0) {
    			if (num != 1) {
    				if (num != 2) {
    					if (num != 3) {
    						if (num != 4) {
    							if (num != 5) {
    								if (num != 6) {
    									if (num != 7) {
    										if (num != 8) {
    											if (num != 9) {
    												var flag = a == null;
    												if (flag) {
    													var dictArenaReward = new DictArenaReward();
    													ProtoReader.NoteObject(dictArenaReward, b);
    													a = dictArenaReward;
    												}

    												// Numbers 10 and above, and any other unmatched
    												// number, reach this branch and are stored raw on
    												// the instance.
    												b.AppendExtensionData(a);
    											} else {
    												var flag2 = a == null;
    												if (flag2) {
    													var dictArenaReward2 = new DictArenaReward();
    													ProtoReader.NoteObject(dictArenaReward2, b);
    													a = dictArenaReward2;
    												}

    												var @string = b.ReadString();
    												var flag3 = @string != null;
    												// A null string leaves ValType as it was; a non-null
    												// one, including the empty string, replaces it.
    												if (flag3) a.ValType = @string;
    											}
    										} else {
    											var flag4 = a == null;
    											if (flag4) {
    												var dictArenaReward3 = new DictArenaReward();
    												ProtoReader.NoteObject(dictArenaReward3, b);
    												a = dictArenaReward3;
    											}

    											// Field 8 is read as a four-byte float, matching the
    											// Fixed32 wire type used by the writer.
    											var valNum = b.ReadSingle();
    											a.ValNum = valNum;
    										}
    									} else {
    										var flag5 = a == null;
    										if (flag5) {
    											var dictArenaReward4 = new DictArenaReward();
    											ProtoReader.NoteObject(dictArenaReward4, b);
    											a = dictArenaReward4;
    										}

    										var propId = b.ReadInt32();
    										a.PropId = propId;
    									}
    								} else {
    									var flag6 = a == null;
    									if (flag6) {
    										var dictArenaReward5 = new DictArenaReward();
    										ProtoReader.NoteObject(dictArenaReward5, b);
    										a = dictArenaReward5;
    									}

    									var objId = b.ReadInt32();
    									a.ObjId = objId;
    								}
    							} else {
    								var flag7 = a == null;
    								if (flag7) {
    									var dictArenaReward6 = new DictArenaReward();
    									ProtoReader.NoteObject(dictArenaReward6, b);
    									a = dictArenaReward6;
    								}

    								var classId = b.ReadInt32();
    								a.ClassId = classId;
    							}
    						} else {
    							var flag8 = a == null;
    							if (flag8) {
    								var dictArenaReward7 = new DictArenaReward();
    								ProtoReader.NoteObject(dictArenaReward7, b);
    								a = dictArenaReward7;
    							}

    							var rankMax = b.ReadInt32();
    							a.RankMax = rankMax;
    						}
    					} else {
    						var flag9 = a == null;
    						if (flag9) {
    							var dictArenaReward8 = new DictArenaReward();
    							ProtoReader.NoteObject(dictArenaReward8, b);
    							a = dictArenaReward8;
    						}

    						var rank = b.ReadInt32();
    						a.Rank = rank;
    					}
    				} else {
    					var flag10 = a == null;
    					if (flag10) {
    						var dictArenaReward9 = new DictArenaReward();
    						ProtoReader.NoteObject(dictArenaReward9, b);
    						a = dictArenaReward9;
    					}

    					// Field 2 fills Type; fields 3 and 4 fill Rank and RankMax separately, and
    					// no relation between them is checked.
    					var type = b.ReadInt32();
    					a.Type = type;
    				}
    			} else {
    				var flag11 = a == null;
    				if (flag11) {
    					var dictArenaReward10 = new DictArenaReward();
    					ProtoReader.NoteObject(dictArenaReward10, b);
    					a = dictArenaReward10;
    				}

    				var aRId = b.ReadInt32();
    				a.ARId = aRId;
    			}
    		}

    		// Covers the empty message, returning a new default instance.
    		var flag12 = a == null;
    		if (flag12) {
    			var dictArenaReward11 = new DictArenaReward();
    			ProtoReader.NoteObject(dictArenaReward11, b);
    			a = dictArenaReward11;
    		}

    		return a;
    	}

    	/// <summary>
    	/// Writes seven fields in ascending order; fields 4 and 7 are strings, the rest Int32
    	/// varints, and each is left out at its default.
    	/// </summary>
    	private static void Write(DictBigCopy a, ProtoWriter b) {
    		var type = a.GetType();
    		var flag = type != typeof(DictBigCopy);
    		if (flag) TypeModel.ThrowUnexpectedSubtype(typeof(DictBigCopy), type);
    		var bCId = a.BCId;
    		var flag2 = bCId != 0;
    		if (flag2) {
    			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    			ProtoWriter.WriteInt32(bCId, b);
    		}

    		var copyClassId = a.CopyClassId;
    		var flag3 = copyClassId != 0;
    		if (flag3) {
    			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
    			ProtoWriter.WriteInt32(copyClassId, b);
    		}

    		var copyPropId = a.CopyPropId;
    		var flag4 = copyPropId != 0;
    		if (flag4) {
    			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
    			ProtoWriter.WriteInt32(copyPropId, b);
    		}

    		var bigCopyName = a.BigCopyName;
    		// An empty or null BigCopyName is omitted, so field 4 appears on the wire only with at
    		// least one character.
    		var flag5 = bigCopyName != null && bigCopyName != "";
    		if (flag5) {
    			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
    			ProtoWriter.WriteString(bigCopyName, b);
    		}

    		var battleLimit = a.BattleLimit;
    		var flag6 = battleLimit != 0;
    		if (flag6) {
    			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
    			ProtoWriter.WriteInt32(battleLimit, b);
    		}

    		var orderId = a.OrderId;
    		var flag7 = orderId != 0;
    		if (flag7) {
    			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
    			ProtoWriter.WriteInt32(orderId, b);
    		}

    		var background = a.Background;
    		var flag8 = background != null && background != "";
    		if (flag8) {
    			ProtoWriter.WriteFieldHeader(7, WireType.String, b);
    			ProtoWriter.WriteString(background, b);
    		}

    		// Stored unknown fields follow field 7.
    		ProtoWriter.AppendExtensionData(a, b);
    	}

    	/// <summary>
    	/// Reads fields 1 to 7 into BCId, CopyClassId, CopyPropId, BigCopyName, BattleLimit,
    	/// OrderId and Background, keeping other numbers as extension data.
    	/// </summary>
    	private static DictBigCopy Read(DictBigCopy a, ProtoReader b) {
    		int num;
    		while ((num = b.ReadFieldHeader()) > 0) {
    			if (num != 1) {
    				if (num != 2) {
    					if (num != 3) {
    						if (num != 4) {
    							if (num != 5) {
    								if (num != 6) {
    									if (num != 7) {
    										var flag = a == null;
    										if (flag) {
    											var dictBigCopy = new DictBigCopy();
    											ProtoReader.NoteObject(dictBigCopy, b);
    											a = dictBigCopy;
    										}

    										b.AppendExtensionData(a);
    									} else {
    										var flag2 = a == null;
    										if (flag2) {
    											var dictBigCopy2 = new DictBigCopy();
    											ProtoReader.NoteObject(dictBigCopy2, b);
    											a = dictBigCopy2;
    										}

    										// Background is assigned only for a non-null read
    										// result.
    										var @string = b.ReadString();
    										var flag3 = @string != null;
    										if (flag3) a.Background = @string;
    									}
    								} else {
    									var flag4 = a == null;
    									if (flag4) {
    										var dictBigCopy3 = new DictBigCopy();
    										ProtoReader.NoteObject(dictBigCopy3, b);
    										a = dictBigCopy3;
    									}

    									var orderId = b.ReadInt32();
    									a.OrderId = orderId;
    								}
    							} else {
    								var flag5 = a == null;
    								if (flag5) {
    									var dictBigCopy4 = new DictBigCopy();
    									ProtoReader.NoteObject(dictBigCopy4, b);
    									a = dictBigCopy4;
    								}

    								var battleLimit = b.ReadInt32();
    								a.BattleLimit = battleLimit;
    							}
    						} else {
    							var flag6 = a == null;
    							if (flag6) {
    								var dictBigCopy5 = new DictBigCopy();
    								ProtoReader.NoteObject(dictBigCopy5, b);
    								a = dictBigCopy5;
    							}

    							var string2 = b.ReadString();
    							var flag7 = string2 != null;
    							if (flag7) a.BigCopyName = string2;
    						}
    					} else {
    						var flag8 = a == null;
    						if (flag8) {
    							var dictBigCopy6 = new DictBigCopy();
    							ProtoReader.NoteObject(dictBigCopy6, b);
    							a = dictBigCopy6;
    						}

    						var copyPropId = b.ReadInt32();
    						a.CopyPropId = copyPropId;
    					}
    				} else {
    					var flag9 = a == null;
    					if (flag9) {
    						var dictBigCopy7 = new DictBigCopy();
    						ProtoReader.NoteObject(dictBigCopy7, b);
    						a = dictBigCopy7;
    					}

    					var copyClassId = b.ReadInt32();
    					a.CopyClassId = copyClassId;
    				}
    			} else {
    				var flag10 = a == null;
    				if (flag10) {
    					var dictBigCopy8 = new DictBigCopy();
    					ProtoReader.NoteObject(dictBigCopy8, b);
    					a = dictBigCopy8;
    				}

    				// When a is passed in, only fields present in the stream change it; BCId keeps
    				// its old value if field 1 is absent.
    				var bCId = b.ReadInt32();
    				a.BCId = bCId;
    			}
    		}

    		// Ensures a result even when the stream held no fields.
    		var flag11 = a == null;
    		if (flag11) {
    			var dictBigCopy9 = new DictBigCopy();
    			ProtoReader.NoteObject(dictBigCopy9, b);
    			a = dictBigCopy9;
    		}

    		return a;
    	}

    	/// <summary>
    	/// Writes six fields: five Int32 varints and the ValNum float as Fixed32 under key 0x35;
    	/// zero values produce no bytes.
    	/// </summary>
    	private static void Write(DictBigCopyLimit a, ProtoWriter b) {
    		var type = a.GetType();
    		var flag = type != typeof(DictBigCopyLimit);
    		if (flag) TypeModel.ThrowUnexpectedSubtype(typeof(DictBigCopyLimit), type);
    		var bCLId = a.BCLId;
    		var flag2 = bCLId != 0;
    		if (flag2) {
    			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    			ProtoWriter.WriteInt32(bCLId, b);
    		}

    		var bCId = a.BCId;
    		var flag3 = bCId != 0;
    		if (flag3) {
    			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
    			ProtoWriter.WriteInt32(bCId, b);
    		}

    		var classId = a.ClassId;
    		var flag4 = classId != 0;
    		if (flag4) {
    			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
    			ProtoWriter.WriteInt32(classId, b);
    		}

    		var objId = a.ObjId;
    		var flag5 = objId != 0;
    		if (flag5) {
    			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
    			ProtoWriter.WriteInt32(objId, b);
    		}

    		var propId = a.PropId;
    		var flag6 = propId != 0;
    		if (flag6) {
    			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
    			ProtoWriter.WriteInt32(propId, b);
    		}

    		// A ValNum of 1.5f is written as the key byte 0x35 followed by its four IEEE 754
    		// bytes, five bytes in all.
    		var valNum = a.ValNum;
    		var flag7 = valNum != 0f;
    		if (flag7) {
    			ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, b);
    			ProtoWriter.WriteSingle(valNum, b);
    		}

    		ProtoWriter.AppendExtensionData(a, b);
    	}

    	/// <summary>
    	/// Maps field numbers 1 to 6 onto BCLId, BCId, ClassId, ObjId, PropId and ValNum; other
    	/// numbers are kept raw on the instance.
    	/// </summary>
    	private static DictBigCopyLimit Read(DictBigCopyLimit a, ProtoReader b) {
    		int num;
    		while ((num = b.ReadFieldHeader()) > 0) {
    			if (num != 1) {
    				if (num != 2) {
    					if (num != 3) {
    						if (num != 4) {
    							if (num != 5) {
    								if (num != 6) {
    									var flag = a == null;
    									if (flag) {
    										var dictBigCopyLimit = new DictBigCopyLimit();
    										ProtoReader.NoteObject(dictBigCopyLimit, b);
    										a = dictBigCopyLimit;
    									}

    									// Unknown numbers, such as 7 or higher, are preserved
    									// rather than skipped.
    									b.AppendExtensionData(a);
    								} else {
    									var flag2 = a == null;
    									if (flag2) {
    										var dictBigCopyLimit2 = new DictBigCopyLimit();
    										ProtoReader.NoteObject(dictBigCopyLimit2, b);
    										a = dictBigCopyLimit2;
    									}

    									// Field 6 is decoded as a float from four bytes.
    									var valNum = b.ReadSingle();
    									a.ValNum = valNum;
    								}
    							} else {
    								var flag3 = a == null;
    								if (flag3) {
    									var dictBigCopyLimit3 = new DictBigCopyLimit();
    									ProtoReader.NoteObject(dictBigCopyLimit3, b);
    									a = dictBigCopyLimit3;
    								}

    								var propId = b.ReadInt32();
    								a.PropId = propId;
    							}
    						} else {
    							var flag4 = a == null;
    							if (flag4) {
    								var dictBigCopyLimit4 = new DictBigCopyLimit();
    								ProtoReader.NoteObject(dictBigCopyLimit4, b);
    								a = dictBigCopyLimit4;
    							}

    							var objId = b.ReadInt32();
    							a.ObjId = objId;
    						}
    					} else {
    						var flag5 = a == null;
    						if (flag5) {
    							var dictBigCopyLimit5 = new DictBigCopyLimit();
    							ProtoReader.NoteObject(dictBigCopyLimit5, b);
    							a = dictBigCopyLimit5;
    						}

    						var classId = b.ReadInt32();
    						a.ClassId = classId;
    					}
    				} else {
    					var flag6 = a == null;
    					if (flag6) {
    						var dictBigCopyLimit6 = new DictBigCopyLimit();
    						ProtoReader.NoteObject(dictBigCopyLimit6, b);
    						a = dictBigCopyLimit6;
    					}

    					var bCId = b.ReadInt32();
    					a.BCId = bCId;
    				}
    			} else {
    				var flag7 = a == null;
    				if (flag7) {
    					var dictBigCopyLimit7 = new DictBigCopyLimit();
    					ProtoReader.NoteObject(dictBigCopyLimit7, b);
    					a = dictBigCopyLimit7;
    				}

    				var bCLId = b.ReadInt32();
    				a.BCLId = bCLId;
    			}
    		}

    		// A message with no fields yields a new default instance.
    		var flag8 = a == null;
    		if (flag8) {
    			var dictBigCopyLimit8 = new DictBigCopyLimit();
    			ProtoReader.NoteObject(dictBigCopyLimit8, b);
    			a = dictBigCopyLimit8;
    		}

    		return a;
    	}

    	/// <summary>
    	/// Writes only two fields, the Int32 BCId and the Background string, then any stored
    	/// unknown fields.
    	/// </summary>
    	private static void Write(DictBigCopyResource a, ProtoWriter b) {
    		var type = a.GetType();
    		var flag = type != typeof(DictBigCopyResource);
    		if (flag) TypeModel.ThrowUnexpectedSubtype(typeof(DictBigCopyResource), type);
    		var bCId = a.BCId;
    		var flag2 = bCId != 0;
    		if (flag2) {
    			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    			ProtoWriter.WriteInt32(bCId, b);
    		}

    		var background = a.Background;
    		// Null and the empty string are both omitted for Background.
    		var flag3 = background != null && background != "";
    		if (flag3) {
    			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
    			ProtoWriter.WriteString(background, b);
    		}

    		ProtoWriter.AppendExtensionData(a, b);
    	}

    	/// <summary>
    	/// Field 1 fills BCId and field 2 fills Background; all other numbers become extension
    	/// data.
    	/// </summary>
    	private static DictBigCopyResource Read(DictBigCopyResource a, ProtoReader b) {
    		int num;
    		while ((num = b.ReadFieldHeader()) > 0) {
    			if (num != 1) {
    				if (num != 2) {
    					var flag = a == null;
    					if (flag) {
    						var dictBigCopyResource = new DictBigCopyResource();
    						ProtoReader.NoteObject(dictBigCopyResource, b);
    						a = dictBigCopyResource;
    					}

    					b.AppendExtensionData(a);
    				} else {
    					var flag2 = a == null;
    					if (flag2) {
    						var dictBigCopyResource2 = new DictBigCopyResource();
    						ProtoReader.NoteObject(dictBigCopyResource2, b);
    						a = dictBigCopyResource2;
    					}

    					// The null check keeps an existing Background when the read yields null.
    					var @string = b.ReadString();
    					var flag3 = @string != null;
    					if (flag3) a.Background = @string;
    				}
    			} else {
    				var flag4 = a == null;
    				if (flag4) {
    					var dictBigCopyResource3 = new DictBigCopyResource();
    					ProtoReader.NoteObject(dictBigCopyResource3, b);
    					a = dictBigCopyResource3;
    				}

    				var bCId = b.ReadInt32();
    				a.BCId = bCId;
    			}
    		}

    		// Returns a default instance for an empty message.
    		var flag5 = a == null;
    		if (flag5) {
    			var dictBigCopyResource4 = new DictBigCopyResource();
    			ProtoReader.NoteObject(dictBigCopyResource4, b);
    			a = dictBigCopyResource4;
    		}

    		return a;
    	}

    	/// <summary>
    	/// Writes eight fields: five Int32 varints, two floats as Fixed32 and one string, each
    	/// skipped at its default.
    	/// </summary>
    	private static void Write(DictBoxCost a, ProtoWriter b) {
    		var type = a.GetType();
    		var flag = type != typeof(DictBoxCost);
    		if (flag) TypeModel.ThrowUnexpectedSubtype(typeof(DictBoxCost), type);
    		var bCId = a.BCId;
    		var flag2 = bCId != 0;
    		if (flag2) {
    			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    			ProtoWriter.WriteInt32(bCId, b);
    		}

    		var bTId = a.BTId;
    		var flag3 = bTId != 0;
    		if (flag3) {
    			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
    			ProtoWriter.WriteInt32(bTId, b);
    		}

    		var classId = a.ClassId;
    		var flag4 = classId != 0;
    		if (flag4) {
    			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
    			ProtoWriter.WriteInt32(classId, b);
    		}

    		var objId = a.ObjId;
    		var flag5 = objId != 0;
    		if (flag5) {
    			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
    			ProtoWriter.WriteInt32(objId, b);
    		}

    		var propId = a.PropId;
    		var flag6 = propId != 0;
    		if (flag6) {
    			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
    			ProtoWriter.WriteInt32(propId, b);
    		}

    		// ValNum and ValMaxNum are written independently; the code does not require ValNum to
    		// be at most ValMaxNum, and either may be absent.
    		var valNum = a.ValNum;
    		var flag7 = valNum != 0f;
    		if (flag7) {
    			ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, b);
    			ProtoWriter.WriteSingle(valNum, b);
    		}

    		var valMaxNum = a.ValMaxNum;
    		var flag8 = valMaxNum != 0f;
    		if (flag8) {
    			ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, b);
    			ProtoWriter.WriteSingle(valMaxNum, b);
    		}

    		// ValType is field 8 here, giving key byte 0x42, unlike field 9 in the arena reward
    		// writer.
    		var valType = a.ValType;
    		var flag9 = valType != null && valType != "";
    		if (flag9) {
    			ProtoWriter.WriteFieldHeader(8, WireType.String, b);
    			ProtoWriter.WriteString(valType, b);
    		}

    		ProtoWriter.AppendExtensionData(a, b);
    	}

    	/// <summary>
    	/// Maps field numbers 1 to 8 onto BCId, BTId, ClassId, ObjId, PropId, ValNum, ValMaxNum and
    	/// ValType; unmatched numbers are kept as extension data.
    	/// </summary>
    	private static DictBoxCost Read(DictBoxCost a, ProtoReader b) {
    		int num;
    		// The loop body is the single if statement below, so the null check after it runs
    		// once, when ReadFieldHeader returns 0.
    		while ((num = b.ReadFieldHeader()) > 0)
    			if (num != 1) {
    				if (num != 2) {
    					if (num != 3) {
    						if (num != 4) {
    							if (num != 5) {
    								if (num != 6) {
    									if (num != 7) {
    										if (num != 8) {
    											var flag = a == null;
    											if (flag) {
    												var dictBoxCost = new DictBoxCost();
    												ProtoReader.NoteObject(dictBoxCost, b);
    												a = dictBoxCost;
    											}

    											b.AppendExtensionData(a);
    										} else {
    											var flag2 = a == null;
    											if (flag2) {
    												var dictBoxCost2 = new DictBoxCost();
    												ProtoReader.NoteObject(dictBoxCost2, b);
    												a = dictBoxCost2;
    											}

    											// A non-null read result replaces ValType; null
    											// leaves it unchanged.
    											var @string = b.ReadString();
    											var flag3 = @string != null;
    											if (flag3) a.ValType = @string;
    										}
    									} else {
    										var flag4 = a == null;
    										if (flag4) {
    											var dictBoxCost3 = new DictBoxCost();
    											ProtoReader.NoteObject(dictBoxCost3, b);
    											a = dictBoxCost3;
    										}

    										// Field 7 is read as a four-byte float into ValMaxNum,
    										// separate from field 6.
    										var valMaxNum = b.ReadSingle();
    										a.ValMaxNum = valMaxNum;
    									}
    								} else {
    									var flag5 = a == null;
    									if (flag5) {
    										var dictBoxCost4 = new DictBoxCost();
    										ProtoReader.NoteObject(dictBoxCost4, b);
    										a = dictBoxCost4;
    									}

    									var valNum = b.ReadSingle();
    									a.ValNum = valNum;
    								}
    							} else {
    								var flag6 = a == null;
    								if (flag6) {
    									var dictBoxCost5 = new DictBoxCost();
    									ProtoReader.NoteObject(dictBoxCost5, b);
    									a = dictBoxCost5;
    								}

    								var propId = b.ReadInt32();
    								a.PropId = propId;
    							}
    						} else {
    							var flag7 = a == null;
    							if (flag7) {
    								var dictBoxCost6 = new DictBoxCost();
    								ProtoReader.NoteObject(dictBoxCost6, b);
    								a = dictBoxCost6;
    							}

    							var objId = b.ReadInt32();
    							a.ObjId = objId;
    						}
    					} else {
    						var flag8 = a == null;
    						if (flag8) {
    							var dictBoxCost7 = new DictBoxCost();
    							ProtoReader.NoteObject(dictBoxCost7, b);
    							a = dictBoxCost7;
    						}

    						var classId = b.ReadInt32();
    						a.ClassId = classId;
    					}
    				} else {
    					var flag9 = a == null;
    					if (flag9) {
    						var dictBoxCost8 = new DictBoxCost();
    						ProtoReader.NoteObject(dictBoxCost8, b);
    						a = dictBoxCost8;
    					}

    					var bTId = b.ReadInt32();
    					a.BTId = bTId;
    				}
    			} else {
    				var flag10 = a == null;
    				if (flag10) {
    					var dictBoxCost9 = new DictBoxCost();
    					ProtoReader.NoteObject(dictBoxCost9, b);
    					a = dictBoxCost9;
    				}

    				var bCId = b.ReadInt32();
    				a.BCId = bCId;
    			}

    		// When no fields arrived, a new default instance is created so the method never
    		// returns null.
    		var flag11 = a == null;
    		if (flag11) {
    			var dictBoxCost10 = new DictBoxCost();
    			ProtoReader.NoteObject(dictBoxCost10, b);
    			a = dictBoxCost10;
    		}

    		return a;
    	}
    }
}
