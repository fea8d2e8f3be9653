/*
 * Reads and writes one hero record in the protocol-buffer wire format, using the SilentOrbit
 * ProtocolParser helpers for varints, booleans and keys. The Deserialize,
 * DeserializeLengthDelimited and DeserializeLength overloads share the same key dispatch and
 * differ only in where the message ends: at end of stream, after a varint length prefix, or after
 * a caller-given byte count. Serialize walks the fields in field-number order, writing each scalar
 * only when its has_ flag is set and every element of each non-null list; SerializeToBytes and
 * SerializeLengthDelimited wrap it. Each property setter records presence in a paired private
 * flag, and that flag is the state Serialize consults for scalars.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using global::ProtobufPacket;

namespace ProtobufPacket
{
	/// <summary>
	/// Scalar fields pair a value with a presence flag, while list fields start as empty lists and
	/// are written whenever they are non-null, whatever their flag says.
	/// </summary>
	[global::System.Serializable]
	public class _HERO
	{
		/// <summary>
		/// All state comes from the field initializers: lists empty, presence flags false, scalars
		/// zero.
		/// </summary>
		public _HERO()
		{
		}
	
	#region ========  Static IProto Interface ==========

		 /// <summary>
		 /// The message ends only when ReadByte returns -1, so the stream must hold nothing after
		 /// this message.
		 /// </summary>
		 public static _HERO Deserialize(System.IO.Stream stream)
		{
			_HERO instance = new _HERO();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count before the message body, as SerializeLengthDelimited writes
		/// it.
		/// </summary>
		public static _HERO DeserializeLengthDelimited (System.IO.Stream stream)
		{
			_HERO instance = new _HERO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// The caller supplies the byte count, so no prefix is read and bytes after the limit stay
		/// unread.
		/// </summary>
		public static _HERO DeserializeLength (System.IO.Stream stream, int length)
		{
			_HERO instance = new _HERO();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The whole array is taken as one message because the end-of-stream overload reads to the
		/// array's end.
		/// </summary>
		public static _HERO Deserialize (byte[] buffer)
		{
			_HERO instance = new _HERO();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the caller's instance, so lists keep their existing entries and new ones are
		/// appended after them.
		/// </summary>
		public static _HERO Deserialize(byte[] buffer, _HERO instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Scalars absent from the stream keep whatever the instance already held, except
		/// DyeColorID, which is reset here; repeated fields only grow.
		/// </summary>
		public static _HERO Deserialize (System.IO.Stream stream, _HERO instance)
		{
			// A list can be null only if a caller assigned null through its setter; existing lists
			// are not cleared, so reusing an instance appends to old entries.
			if(instance.GemChooseClass == null)
				instance.GemChooseClass = new List<int>();
			if(instance.SkinList == null)
				instance.SkinList = new List<int>();
			if(instance.SkillLevel == null)
				instance.SkillLevel = new List<int>();
			if(instance.HeroPiece == null)
				instance.HeroPiece = new List<int>();
			// Going through the setter also sets has_DyeColorID, so after any deserialize that
			// flag is true, and Serialize will write key 96 with -1 when field 12 was absent.
			instance.DyeColorID = -1;
			if(instance.TraitSkillLv == null)
				instance.TraitSkillLv = new List<int>();
			if(instance.HangPieceIdList == null)
				instance.HangPieceIdList = new List<int>();
			if(instance.CurTalismanSkin == null)
				instance.CurTalismanSkin = new List<int>();
			while (true)
			{
				// One byte holds the whole key for fields 1 to 15, since key = field * 8 + wire
				// type; for example 96 = 12 * 8 + 0 is field 12 as a varint.
				int key = stream.ReadByte();
				if (key == -1)
					break;
				switch (key)
				{
					case 8:
						// The varint is read as 64 bits and cast down; a negative int written as
						// (ulong) -1 occupies ten bytes and its low 32 bits cast back to -1.
						instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Unlocked = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						// Repeated values arrive one per key (unpacked), and each occurrence
						// appends one element in stream order.
						instance.GemChooseClass.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.CurSkinId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.SkinList.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.SkillLevel.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						instance.Activated = ProtocolParser.ReadBool(stream);
						continue;
					case 88:
						instance.HeroPiece.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.DyeColorID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.FirstShowHero = ProtocolParser.ReadBool(stream);
						continue;
					case 112:
						instance.OrnamentEffectID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						instance.TraitSkillAwardFlag = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Any other byte is the first byte of a longer key or a known field number
					// with a different wire type; a field 3 entry with key 26 (wire type 2), for
					// example, ends up in the inner default and is skipped.
					default:
						
						// ReadKey continues the varint from the byte already read; bytes 128, 1
						// decode to 16 * 8 + 0, which is field 16 as a varint.
						Key key2 = ProtocolParser.ReadKey((byte)key, stream);
						switch (key2.Field)
						{
							default:
								// SkipKey consumes the payload according to its wire type, keeping
								// the stream aligned on the next key.
								ProtocolParser.SkipKey(stream, key2);
								break;
							// Field number 0 is not allowed in the protobuf format, so a zero
							// field means the reader is misaligned.
							case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16: 
								if(key2.WireType != Wire.Varint)
								    break;
								instance.TraitSkillLv.Add((int)ProtocolParser.ReadUInt64(stream));
								break;
						    case 18: 
								if(key2.WireType != Wire.Varint)
								    break;
								instance.HangPieceIdList.Add((int)ProtocolParser.ReadUInt64(stream));
								break;
						    case 19: 
								if(key2.WireType != Wire.Varint)
								    break;
								// A later occurrence of field 19 overwrites an earlier one, so the
								// last value wins.
								instance.CurTalismanId = (int)ProtocolParser.ReadUInt64(stream);
								break;
						    case 20: 
								if(key2.WireType != Wire.Varint)
								    break;
								instance.CurTalismanSkin.Add((int)ProtocolParser.ReadUInt64(stream));
								break;
						}
						// Control continues to the next key byte; the inner break leaves only the
						// inner switch.
						continue;
				}
			}

			// Reaching here means the stream ended on a key boundary; a stream ending mid-value
			// surfaces from the ProtocolParser read instead.
			return instance;
		}
		
		/// <summary>
		/// Same dispatch as the end-of-stream overload, but the message is bounded by a leading
		/// varint byte count, so several messages can follow one another in a stream.
		/// </summary>
		public static _HERO DeserializeLengthDelimited(System.IO.Stream stream, _HERO instance)
		{
			if(instance.GemChooseClass == null)
				instance.GemChooseClass = new List<int>();
			if(instance.SkinList == null)
				instance.SkinList = new List<int>();
			if(instance.SkillLevel == null)
				instance.SkillLevel = new List<int>();
			if(instance.HeroPiece == null)
				instance.HeroPiece = new List<int>();
			instance.DyeColorID = -1;
			if(instance.TraitSkillLv == null)
				instance.TraitSkillLv = new List<int>();
			if(instance.HangPieceIdList == null)
				instance.HangPieceIdList = new List<int>();
			if(instance.CurTalismanSkin == null)
				instance.CurTalismanSkin = new List<int>();
			// Reading Position needs a stream that supports it; the limit is counted from just
			// after the prefix.
			long limit = ProtocolParser.ReadUInt32(stream);
			// For example, a prefix of 5 read from position 0 leaves Position at 1, giving a limit
			// of 6.
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly at the limit is the normal exit; landing past it means a value
				// straddled the declared length, which is reported rather than silently over-read.
				if(stream.Position >= limit)
				    if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				
				
				int key = stream.ReadByte();
				switch (key)
				{
					// Unlike the unbounded overload, running out of bytes before the limit is an
					// error.
					case -1: throw new EndOfStreamException();
					case 8:
						instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Unlocked = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.GemChooseClass.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.CurSkinId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.SkinList.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.SkillLevel.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						instance.Activated = ProtocolParser.ReadBool(stream);
						continue;
					case 88:
						instance.HeroPiece.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.DyeColorID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.FirstShowHero = ProtocolParser.ReadBool(stream);
						continue;
					case 112:
						instance.OrnamentEffectID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						instance.TraitSkillAwardFlag = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						
						Key key2 = ProtocolParser.ReadKey((byte)key, stream);
						switch (key2.Field)
						{
							default:
								ProtocolParser.SkipKey(stream, key2);
								break;
							case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16: 
								if(key2.WireType != Wire.Varint)
								    break;
								instance.TraitSkillLv.Add((int)ProtocolParser.ReadUInt64(stream));
								break;
						    case 18: 
								if(key2.WireType != Wire.Varint)
								    break;
								instance.HangPieceIdList.Add((int)ProtocolParser.ReadUInt64(stream));
								break;
						    case 19: 
								if(key2.WireType != Wire.Varint)
								    break;
								instance.CurTalismanId = (int)ProtocolParser.ReadUInt64(stream);
								break;
						    case 20: 
								if(key2.WireType != Wire.Varint)
								    break;
								instance.CurTalismanSkin.Add((int)ProtocolParser.ReadUInt64(stream));
								break;
						}
						
						// The limit is checked again before the next key, including after skipped
						// unknown fields.
						continue;
				}
			}
			
		
			return instance;
		}
		
		/// <summary>
		/// Same bounded loop as the length-prefixed overload, but the caller supplies the length,
		/// for example when an enclosing message has already read it.
		/// </summary>
		public static _HERO DeserializeLength(System.IO.Stream stream, int length, _HERO instance)
		{
			if(instance.GemChooseClass == null)
				instance.GemChooseClass = new List<int>();
			if(instance.SkinList == null)
				instance.SkinList = new List<int>();
			if(instance.SkillLevel == null)
				instance.SkillLevel = new List<int>();
			if(instance.HeroPiece == null)
				instance.HeroPiece = new List<int>();
			instance.DyeColorID = -1;
			if(instance.TraitSkillLv == null)
				instance.TraitSkillLv = new List<int>();
			if(instance.HangPieceIdList == null)
				instance.HangPieceIdList = new List<int>();
			if(instance.CurTalismanSkin == null)
				instance.CurTalismanSkin = new List<int>();
			// A length of 0 ends the loop at once, leaving only the list setup and the DyeColorID
			// reset applied.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				    if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				
				
				int key = stream.ReadByte();
				switch (key)
				{
					// Running out of bytes before the limit is an error here as well.
					case -1: throw new EndOfStreamException();
					case 8:
						instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Unlocked = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.GemChooseClass.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.CurSkinId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.SkinList.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.SkillLevel.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						instance.Activated = ProtocolParser.ReadBool(stream);
						continue;
					case 88:
						instance.HeroPiece.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.DyeColorID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.FirstShowHero = ProtocolParser.ReadBool(stream);
						continue;
					case 112:
						instance.OrnamentEffectID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						instance.TraitSkillAwardFlag = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						
						Key key2 = ProtocolParser.ReadKey((byte)key, stream);
						switch (key2.Field)
						{
							default:
								ProtocolParser.SkipKey(stream, key2);
								break;
							case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16: 
								if(key2.WireType != Wire.Varint)
								    break;
								instance.TraitSkillLv.Add((int)ProtocolParser.ReadUInt64(stream));
								break;
						    case 18: 
								if(key2.WireType != Wire.Varint)
								    break;
								instance.HangPieceIdList.Add((int)ProtocolParser.ReadUInt64(stream));
								break;
						    case 19: 
								if(key2.WireType != Wire.Varint)
								    break;
								instance.CurTalismanId = (int)ProtocolParser.ReadUInt64(stream);
								break;
						    case 20: 
								if(key2.WireType != Wire.Varint)
								    break;
								instance.CurTalismanSkin.Add((int)ProtocolParser.ReadUInt64(stream));
								break;
						}
						
						continue;
				}
			}
			
		
			return instance;
		}

		/// <summary>
		/// Writes fields in ascending field-number order with unpacked repeated values, so the
		/// output is readable by any of the Deserialize overloads above.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, _HERO instance)
		{
			// A scalar is written only once its setter has run, even if it was set to 0 or false.
			if(instance.has_HeroId)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.HeroId);
			}
			if(instance.has_Unlocked)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteBool(stream, instance.Unlocked);
			}
			// List presence flags are not consulted; a non-null empty list writes nothing, and
			// each element gets its own key byte.
			if(instance.GemChooseClass != null)
			{
			    foreach(int element in instance.GemChooseClass)
			    {
					stream.WriteByte(24);
					// The int is widened with sign extension, so a negative element costs ten
					// varint bytes.
					ProtocolParser.WriteUInt64(stream, (ulong)element);
			    }
			}
			if(instance.has_CurSkinId)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CurSkinId);
			}
			if(instance.SkinList != null)
			{
			    foreach(int element in instance.SkinList)
			    {
					stream.WriteByte(40);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
			    }
			}
			if(instance.SkillLevel != null)
			{
			    foreach(int element in instance.SkillLevel)
			    {
					stream.WriteByte(56);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
			    }
			}
			if(instance.has_Activated)
			{
				stream.WriteByte(80);
				ProtocolParser.WriteBool(stream, instance.Activated);
			}
			if(instance.HeroPiece != null)
			{
			    foreach(int element in instance.HeroPiece)
			    {
					stream.WriteByte(88);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
			    }
			}
			// After deserializing, this flag is always true because of the -1 reset, so field 12
			// is always re-emitted.
			if(instance.has_DyeColorID)
			{
				stream.WriteByte(96);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DyeColorID);
			}
			if(instance.has_FirstShowHero)
			{
				stream.WriteByte(104);
				ProtocolParser.WriteBool(stream, instance.FirstShowHero);
			}
			if(instance.has_OrnamentEffectID)
			{
				stream.WriteByte(112);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.OrnamentEffectID);
			}
			if(instance.has_TraitSkillAwardFlag)
			{
				stream.WriteByte(120);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TraitSkillAwardFlag);
			}
			if(instance.TraitSkillLv != null)
			{
			    foreach(int element in instance.TraitSkillLv)
			    {
			        // Fields 16 and above need a two-byte varint key: 16 * 8 + 0 = 128, encoded as
			        // 128 then 1.
			        stream.Write(new byte[2]{ 128, 1 }, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
			    }
			}
			if(instance.HangPieceIdList != null)
			{
			    foreach(int element in instance.HangPieceIdList)
			    {
			        // Field 18 gives 18 * 8 = 144, encoded as 144, 1.
			        stream.Write(new byte[2]{ 144, 1 }, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
			    }
			}
			if(instance.has_CurTalismanId)
			{
		        // Field 19 gives 152, encoded as 152, 1; it is a scalar, so it is written once
		        // when set.
		        stream.Write(new byte[2]{ 152, 1 }, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CurTalismanId);
			}
			if(instance.CurTalismanSkin != null)
			{
			    foreach(int element in instance.CurTalismanSkin)
			    {
			        // Field 20 gives 160, encoded as 160, 1, repeated per element.
			        stream.Write(new byte[2]{ 160, 1 }, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
			    }
			}
		}

		/// <summary>
		/// Serializes into a growable MemoryStream and copies out exactly the bytes written.
		/// </summary>
		public static byte[] SerializeToBytes(_HERO instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

        /// <summary>
        /// The body is serialized in full first because its byte count must be written before it.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _HERO instance)
        {
            byte[] buffer = _HERO.SerializeToBytes(instance);
            uint bufferLength = (uint)buffer.Length;
            // The count is a varint, matching ProtocolParser.ReadUInt32 in
            // DeserializeLengthDelimited.
            ProtocolParser.WriteUInt32(stream, bufferLength);
            stream.Write(buffer, 0, buffer.Length);
        }

		#endregion
			
	    #region ======== Property Define ========
		#region ========   Property: HeroId   ========
        			
	    /// <summary>
	    /// Becomes true on the first HeroId assignment and is never reset, since no member clears
	    /// it.
	    /// </summary>
	    private bool m_isHave_HeroId = false;
        public bool has_HeroId
        {
            get { return m_isHave_HeroId; }
        }
        
		private int m_HeroId;
        public int HeroId
        {
            get { return m_HeroId; }
            // Any assigned value marks the field present, including 0, and Serialize then writes
            // it.
            set 
            {
            	m_HeroId = value; 
                m_isHave_HeroId = true;
            }
        }
        #endregion

		#region ========   Property: Unlocked   ========
        			
	    private bool m_isHave_Unlocked = false;
        public bool has_Unlocked
        {
            get { return m_isHave_Unlocked; }
        }
        
		private bool m_Unlocked;
        public bool Unlocked
        {
            get { return m_Unlocked; }
            set 
            {
            	m_Unlocked = value; 
                m_isHave_Unlocked = true;
            }
        }
        #endregion

		#region ========   Property: GemChooseClass   ========
        			
	    /// <summary>
	    /// Set only by the setter; adding elements through the getter leaves it false, and
	    /// Serialize ignores it.
	    /// </summary>
	    private bool m_isHave_GemChooseClass = false;
        public bool has_GemChooseClass
        {
            get { return m_isHave_GemChooseClass; }
        }
        
		/// <summary>
		/// Starts as an empty list, so Add works without a prior null check.
		/// </summary>
		private List<int> m_GemChooseClass = new List<int>();
        public List<int> GemChooseClass
        {
            get { return m_GemChooseClass; }
            // Assigning null is accepted; Serialize then skips this field, and the Deserialize
            // overloads put a new list back.
            set 
            {
            	m_GemChooseClass = value; 
                m_isHave_GemChooseClass = true;
            }
        }
        #endregion

		#region ========   Property: CurSkinId   ========
        			
	    private bool m_isHave_CurSkinId = false;
        public bool has_CurSkinId
        {
            get { return m_isHave_CurSkinId; }
        }
        
		private int m_CurSkinId;
        public int CurSkinId
        {
            get { return m_CurSkinId; }
            set 
            {
            	m_CurSkinId = value; 
                m_isHave_CurSkinId = true;
            }
        }
        #endregion

		#region ========   Property: SkinList   ========
        			
	    private bool m_isHave_SkinList = false;
        public bool has_SkinList
        {
            get { return m_isHave_SkinList; }
        }
        
		/// <summary>
		/// Each element is written under key 40, field 5.
		/// </summary>
		private List<int> m_SkinList = new List<int>();
        public List<int> SkinList
        {
            get { return m_SkinList; }
            set 
            {
            	m_SkinList = value; 
                m_isHave_SkinList = true;
            }
        }
        #endregion

		#region ========   Property: SkillLevel   ========
        			
	    private bool m_isHave_SkillLevel = false;
        public bool has_SkillLevel
        {
            get { return m_isHave_SkillLevel; }
        }
        
		/// <summary>
		/// Each element is written under key 56, field 7.
		/// </summary>
		private List<int> m_SkillLevel = new List<int>();
        public List<int> SkillLevel
        {
            get { return m_SkillLevel; }
            set 
            {
            	m_SkillLevel = value; 
                m_isHave_SkillLevel = true;
            }
        }
        #endregion

		#region ========   Property: Activated   ========
        			
	    private bool m_isHave_Activated = false;
        public bool has_Activated
        {
            get { return m_isHave_Activated; }
        }
        
		private bool m_Activated;
        public bool Activated
        {
            get { return m_Activated; }
            set 
            {
            	m_Activated = value; 
                m_isHave_Activated = true;
            }
        }
        #endregion

		#region ========   Property: HeroPiece   ========
        			
	    private bool m_isHave_HeroPiece = false;
        public bool has_HeroPiece
        {
            get { return m_isHave_HeroPiece; }
        }
        
		/// <summary>
		/// Each element is written under key 88, field 11.
		/// </summary>
		private List<int> m_HeroPiece = new List<int>();
        public List<int> HeroPiece
        {
            get { return m_HeroPiece; }
            set 
            {
            	m_HeroPiece = value; 
                m_isHave_HeroPiece = true;
            }
        }
        #endregion

		#region ========   Property: DyeColorID   ========
        			
	    private bool m_isHave_DyeColorID = false;
        public bool has_DyeColorID
        {
            get { return m_isHave_DyeColorID; }
        }
        
		/// <summary>
		/// Zero until set; the Deserialize overloads overwrite it with -1 before reading, so zero
		/// is seen only on instances that were never deserialized.
		/// </summary>
		private int m_DyeColorID;
        public int DyeColorID
        {
            get { return m_DyeColorID; }
            set 
            {
            	m_DyeColorID = value; 
                m_isHave_DyeColorID = true;
            }
        }
        #endregion

		#region ========   Property: FirstShowHero   ========
        			
	    private bool m_isHave_FirstShowHero = false;
        public bool has_FirstShowHero
        {
            get { return m_isHave_FirstShowHero; }
        }
        
		/// <summary>
		/// Read with ProtocolParser.ReadBool from key 104 and written with WriteBool.
		/// </summary>
		private bool m_FirstShowHero;
        public bool FirstShowHero
        {
            get { return m_FirstShowHero; }
            set 
            {
            	m_FirstShowHero = value; 
                m_isHave_FirstShowHero = true;
            }
        }
        #endregion

		#region ========   Property: OrnamentEffectID   ========
        			
	    private bool m_isHave_OrnamentEffectID = false;
        public bool has_OrnamentEffectID
        {
            get { return m_isHave_OrnamentEffectID; }
        }
        
		private int m_OrnamentEffectID;
        public int OrnamentEffectID
        {
            get { return m_OrnamentEffectID; }
            set 
            {
            	m_OrnamentEffectID = value; 
                m_isHave_OrnamentEffectID = true;
            }
        }
        #endregion

		#region ========   Property: TraitSkillAwardFlag   ========
        			
	    private bool m_isHave_TraitSkillAwardFlag = false;
        public bool has_TraitSkillAwardFlag
        {
            get { return m_isHave_TraitSkillAwardFlag; }
        }
        
		/// <summary>
		/// Carried as a plain varint under key 120, field 15, the last field that fits a one-byte
		/// key.
		/// </summary>
		private int m_TraitSkillAwardFlag;
        public int TraitSkillAwardFlag
        {
            get { return m_TraitSkillAwardFlag; }
            set 
            {
            	m_TraitSkillAwardFlag = value; 
                m_isHave_TraitSkillAwardFlag = true;
            }
        }
        #endregion

		#region ========   Property: TraitSkillLv   ========
        			
	    private bool m_isHave_TraitSkillLv = false;
        public bool has_TraitSkillLv
        {
            get { return m_isHave_TraitSkillLv; }
        }
        
		/// <summary>
		/// Field 16 is the first list whose elements need a two-byte key.
		/// </summary>
		private List<int> m_TraitSkillLv = new List<int>();
        public List<int> TraitSkillLv
        {
            get { return m_TraitSkillLv; }
            set 
            {
            	m_TraitSkillLv = value; 
                m_isHave_TraitSkillLv = true;
            }
        }
        #endregion

		#region ========   Property: HangPieceIdList   ========
        			
	    private bool m_isHave_HangPieceIdList = false;
        public bool has_HangPieceIdList
        {
            get { return m_isHave_HangPieceIdList; }
        }
        
		/// <summary>
		/// Elements are written under the two-byte key for field 18.
		/// </summary>
		private List<int> m_HangPieceIdList = new List<int>();
        public List<int> HangPieceIdList
        {
            get { return m_HangPieceIdList; }
            set 
            {
            	m_HangPieceIdList = value; 
                m_isHave_HangPieceIdList = true;
            }
        }
        #endregion

		#region ========   Property: CurTalismanId   ========
        			
	    private bool m_isHave_CurTalismanId = false;
        public bool has_CurTalismanId
        {
            get { return m_isHave_CurTalismanId; }
        }
        
		/// <summary>
		/// A scalar, unlike its neighbours at fields 18 and 20, so only the last value read is
		/// kept.
		/// </summary>
		private int m_CurTalismanId;
        public int CurTalismanId
        {
            get { return m_CurTalismanId; }
            set 
            {
            	m_CurTalismanId = value; 
                m_isHave_CurTalismanId = true;
            }
        }
        #endregion

		#region ========   Property: CurTalismanSkin   ========
        			
	    private bool m_isHave_CurTalismanSkin = false;
        public bool has_CurTalismanSkin
        {
            get { return m_isHave_CurTalismanSkin; }
        }
        
		/// <summary>
		/// Field 20 elements are appended in stream order and written back in list order.
		/// </summary>
		private List<int> m_CurTalismanSkin = new List<int>();
        public List<int> CurTalismanSkin
        {
            get { return m_CurTalismanSkin; }
            // The flag set here is not read by Serialize; a null value makes Serialize skip field
            // 20 entirely.
            set 
            {
            	m_CurTalismanSkin = value; 
                m_isHave_CurTalismanSkin = true;
            }
        }
	
        #endregion
	    #endregion
	}
	
}
