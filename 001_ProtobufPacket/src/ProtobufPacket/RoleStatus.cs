/*
 * Holds a unit's hp and ap as optional integers plus two repeated lists of nested
 * SkillCooldownInfo and ImpactInfo messages, and converts them to and from the protocol buffer
 * wire format. The integers use the flag-on-assignment pattern. The lists start empty and are
 * filled with Add while decoding, so their has_ flags rise only when a whole list is assigned.
 * Each Deserialize overload that takes an instance first replaces null lists, then runs the shared
 * tag loop and hands every list entry to the nested type's DeserializeLengthDelimited. Serialize
 * writes the flagged integers first, then each list entry as its own length-prefixed record.
 */
#pragma warning disable 1591, 0612, 3021


using pb = global::SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class RoleStatus
	{
		public RoleStatus()
		{
		}
		
		#region hp
		private bool m_isHave_hp = false;		
		private int m_hp = default(int);
		
		public bool has_hp { get { return m_isHave_hp; } }
		
		/// <summary>
		///当前HP
		/// </summary>
		public int hp
		{
			get { return m_hp; }
			set
			{
				m_hp = value;
				m_isHave_hp = true;
			}
		}
		#endregion
		#region ap
		private bool m_isHave_ap = false;		
		private int m_ap = default(int);
		
		public bool has_ap { get { return m_isHave_ap; } }
		
		/// <summary>
		///当前AP(蓝)
		/// </summary>
		public int ap
		{
			get { return m_ap; }
			set
			{
				m_ap = value;
				m_isHave_ap = true;
			}
		}
		#endregion
		#region skillCooldowns
		private bool m_isHave_skillCooldowns = false;		
		/// <summary>
		/// Created empty rather than null, so callers can Add without a check; an empty list
		/// serializes to nothing.
		/// </summary>
		private System.Collections.Generic.List<SkillCooldownInfo> m_skillCooldowns = new System.Collections.Generic.List<SkillCooldownInfo>() ;
		
		/// <summary>
		/// Reports only whether the setter ran. Entries added through the getter or by Deserialize
		/// leave it false, so check Count to see whether the list has content.
		/// </summary>
		public bool has_skillCooldowns { get { return m_isHave_skillCooldowns; } }
		
		/// <summary>
		/// 技能冷却时间，一个技能1条
		/// </summary>
		public System.Collections.Generic.List<SkillCooldownInfo> skillCooldowns
		{
			get { return m_skillCooldowns; }
			set
			{
				// Accepts null; Serialize then skips the field, and the Deserialize overloads swap
				// in a new empty list.
				m_skillCooldowns = value;
				m_isHave_skillCooldowns = true;
			}
		}
		#endregion
		#region impacts
		private bool m_isHave_impacts = false;		
		private System.Collections.Generic.List<ImpactInfo> m_impacts = new System.Collections.Generic.List<ImpactInfo>() ;
		
		public bool has_impacts { get { return m_isHave_impacts; } }
		
		/// <summary>
		/// 单位身上效果列表
		/// </summary>
		public System.Collections.Generic.List<ImpactInfo> impacts
		{
			get { return m_impacts; }
			set
			{
				m_impacts = value;
				m_isHave_impacts = true;
			}
		}
		#endregion

		public static RoleStatus Deserialize(global::System.IO.Stream stream)
		{
			var instance = new RoleStatus();
			Deserialize(stream, instance);
			return instance;
		}

		public static RoleStatus DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new RoleStatus();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static RoleStatus DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new RoleStatus();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static RoleStatus Deserialize(byte[] buffer)
		{
			var instance = new RoleStatus();
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// List entries are appended to whatever the instance already holds, so reusing an instance
		/// accumulates cooldowns and impacts across calls unless the lists are cleared first.
		/// </summary>
		public static RoleStatus Deserialize(byte[] buffer, RoleStatus instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static RoleStatus Deserialize(global::System.IO.Stream stream, RoleStatus instance)
		{
			// Guards the Add calls below against a list that was set to null; replacing it through
			// the setter also raises has_skillCooldowns.
			if(instance.skillCooldowns == null)
				instance.skillCooldowns = new System.Collections.Generic.List<SkillCooldownInfo>();
			if(instance.impacts == null)
				instance.impacts = new System.Collections.Generic.List<ImpactInfo>();

			while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }

                // Tags 34 and 42 are fields 4 and 5 with wire type 2, length-delimited (4 << 3 | 2
                // = 34). Each list entry arrives as its own tagged record, so three cooldowns come
                // in as three tag-34 records, each decoded by a reader that takes its own length
                // prefix.
                switch (keyByte)
                {
                    case 16:
						instance.hp = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 24:
						instance.ap = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 34:
						instance.skillCooldowns.Add(SkillCooldownInfo.DeserializeLengthDelimited(stream));
                        continue;

                    case 42:
						instance.impacts.Add(ImpactInfo.DeserializeLengthDelimited(stream));
                        continue;

                    // A known field sent under another wire type, such as hp tagged 17 (field 2,
                    // 64-bit), fails the byte match and is skipped here instead of being decoded.
                    default:
                        pb.Key key = pb.ProtocolParser.ReadKey((byte) keyByte, stream);

                        uint fieldId = key.Field;
                        switch (fieldId)
                        {
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                pb.ProtocolParser.SkipKey(stream, key);
                                break;
                        }

                        continue;
                }
            }
            return instance;
		}

		public static RoleStatus DeserializeLengthDelimited(global::System.IO.Stream stream, RoleStatus instance)
		{
			if(instance.skillCooldowns == null)
				instance.skillCooldowns = new System.Collections.Generic.List<SkillCooldownInfo>();
			if(instance.impacts == null)
				instance.impacts = new System.Collections.Generic.List<ImpactInfo>();

			// The left operand is read first, so the limit is the prefix value plus the position
			// just after the prefix.
			long limit = pb.ProtocolParser.ReadUInt32(stream) + stream.Position;            
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new global::System.IO.EndOfStreamException();
                }

                switch (keyByte)
                {
                    case 16:
						instance.hp = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 24:
						instance.ap = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 34:
						instance.skillCooldowns.Add(SkillCooldownInfo.DeserializeLengthDelimited(stream));
                        continue;

                    case 42:
						instance.impacts.Add(ImpactInfo.DeserializeLengthDelimited(stream));
                        continue;

                    default:
                        pb.Key key = pb.ProtocolParser.ReadKey((byte) keyByte, stream);

                        uint fieldId = key.Field;
                        switch (fieldId)
                        {
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                pb.ProtocolParser.SkipKey(stream, key);
                                break;
                        }

                        continue;
                }
            }    
			// A nested entry or integer that crosses the limit leaves Position beyond it, and this
			// check rejects that instead of accepting the extra bytes.
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static RoleStatus DeserializeLength(global::System.IO.Stream stream, int length, RoleStatus instance)
		{
			if(instance.skillCooldowns == null)
				instance.skillCooldowns = new System.Collections.Generic.List<SkillCooldownInfo>();
			if(instance.impacts == null)
				instance.impacts = new System.Collections.Generic.List<ImpactInfo>();

			// The caller's length takes the place of a prefix; the loop and the final overrun
			// check are the same as in the prefixed form.
			long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new global::System.IO.EndOfStreamException();
                }

                switch (keyByte)
                {
                    case 16:
						instance.hp = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 24:
						instance.ap = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 34:
						instance.skillCooldowns.Add(SkillCooldownInfo.DeserializeLengthDelimited(stream));
                        continue;

                    case 42:
						instance.impacts.Add(ImpactInfo.DeserializeLengthDelimited(stream));
                        continue;

                    default:
                        pb.Key key = pb.ProtocolParser.ReadKey((byte) keyByte, stream);

                        uint fieldId = key.Field;
                        switch (fieldId)
                        {
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                pb.ProtocolParser.SkipKey(stream, key);
                                break;
                        }

                        continue;
                }
            }    
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// hp and ap depend on their flags, but the lists are checked only for null, so every entry
		/// present is written whether or not the has_ flags are set; a null instance throws.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, RoleStatus instance)
		{
			if(instance.has_hp == true)
			{
				stream.WriteByte(16);
				pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.hp);
			}
			if(instance.has_ap == true)
			{
				stream.WriteByte(24);
				pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.ap);
			}
			if(instance.skillCooldowns != null)
			{
				foreach(var element in instance.skillCooldowns)
				{
					stream.WriteByte(34);
					// Each entry is serialized into a scratch stream first because its length
					// prefix must be written before its bytes.
					using(var ms = new global::System.IO.MemoryStream())
					{
						SkillCooldownInfo.Serialize(ms, element);
						uint length = (uint)ms.Length;
						pb.ProtocolParser.WriteUInt32(stream, length);
						// GetBuffer returns the internal array, which can be longer than the data,
						// so only the first length bytes are written; this avoids the extra copy
						// that ToArray would make.
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
			if(instance.impacts != null)
			{
				foreach(var element in instance.impacts)
				{
					// 42 is field 5 with wire type 2; each impact gets its own tag and length
					// prefix, like the cooldown entries above.
					stream.WriteByte(42);
					using(var ms = new global::System.IO.MemoryStream())
					{
						ImpactInfo.Serialize(ms, element);
						uint length = (uint)ms.Length;
						pb.ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
		}

		/// <summary>
		/// Unlike the scratch streams in Serialize, this returns an exact-size copy through
		/// ToArray, since the array is handed to the caller.
		/// </summary>
		public static byte[] SerializeToBytes(RoleStatus instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The whole message is serialized first so the varint length is known before any bytes are
		/// written; this is the framing DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, RoleStatus instance)
		{
			var data = SerializeToBytes(instance);
			pb.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

	}
	
}

#pragma warning restore 1591, 0612, 3021
