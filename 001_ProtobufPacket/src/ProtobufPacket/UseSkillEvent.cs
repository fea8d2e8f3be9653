/*
 * Describes one skill use: three int ids (casterID, targetID and usedSkillID as protobuf varint
 * fields 1 to 3) plus a list of Hit entries (field 4). It converts this to and from protobuf wire
 * format through the SilentOrbit ProtocolParser. It holds the deepest nesting here: each Hit is
 * decoded through Hit.DeserializeLengthDelimited, which decodes its HitResult entries the same
 * way, and they in turn decode their BattleEvent entries. Serialize writes each id only if its
 * setter ran, then each Hit behind a length prefix. At every level, nested messages are encoded
 * into scratch streams so each length is known before its bytes are written.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class UseSkillEvent
	{
        /// <summary>
        /// Presence flags like this one are set by their property setters, including during
        /// decoding. They control which of fields 1 to 3 Serialize emits.
        /// </summary>
        private bool m_isHave_casterID;

        /// <summary>
        /// Each id is held as int while the wire carries a 64-bit varint, so values outside int
        /// range do not survive decoding intact.
        /// </summary>
        private int  m_casterID;
        private bool m_isHave_targetID;

        private int  m_targetID;
        private bool m_isHave_usedSkillID;

        private int  m_usedSkillID;
        private bool m_isHave_hits;

        /// <summary>
        /// Starts empty and non-null, so hits can be used without a check on a new instance.
        /// </summary>
        private List<Hit>  m_hits = new List<Hit>();
        /// <summary>
        /// With every flag false and the list empty, a new instance serializes to zero bytes.
        /// </summary>
        public UseSkillEvent ()
		{
		}
		
		/// <summary>
		/// Reads one unprefixed message up to end of stream.
		/// </summary>
		public static  global::ProtobufPacket.UseSkillEvent Deserialize(global::System.IO.Stream stream)
		{
			global::ProtobufPacket.UseSkillEvent instance = new  global::ProtobufPacket.UseSkillEvent();
            Deserialize(stream, instance);
            return instance;
		}

		/// <summary>
		/// Reads a varint length prefix and then exactly that many bytes, the form
		/// SerializeLengthDelimited writes.
		/// </summary>
		public static  global::ProtobufPacket.UseSkillEvent DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			global::ProtobufPacket.UseSkillEvent instance = new  global::ProtobufPacket.UseSkillEvent();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads exactly length bytes with no prefix, for callers that track the size themselves.
		/// </summary>
		public static  global::ProtobufPacket.UseSkillEvent DeserializeLength(global::System.IO.Stream stream, int length)
		{
			global::ProtobufPacket.UseSkillEvent instance = new  global::ProtobufPacket.UseSkillEvent();
			DeserializeLength (stream, length, instance);
			return instance;	
		}
		
		/// <summary>
		/// Decodes the whole buffer as a single message, with no length prefix expected.
		/// </summary>
		public static global::ProtobufPacket.UseSkillEvent Deserialize(byte[] buffer)
		{
			global::ProtobufPacket.UseSkillEvent instance = new global::ProtobufPacket.UseSkillEvent();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reuses an instance: hits accumulate on top of existing entries, and ids absent from the
		/// data keep their previous values and flags.
		/// </summary>
		public static global::ProtobufPacket.UseSkillEvent Deserialize(byte[] buffer, global::ProtobufPacket.UseSkillEvent instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static  global::ProtobufPacket.UseSkillEvent Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.UseSkillEvent instance)
		{
            // Replaces a null hits list so the Add calls below have a target; this also sets
            // has_hits.
            if (instance.hits == null)
                instance.hits = new List<Hit>();
			while (true)
			{
                // Keys for fields 1 to 4 fit in one byte, so the switch matches raw key bytes. A
                // key that does not match any case is parsed in full and skipped.
                global::System.Int32 keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
                    default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						// Field 0 cannot appear in valid protobuf data and means the reader has
						// lost its place.
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
                    // 8 = (1 << 3) | 0. The cast keeps the low 32 bits of the 64-bit value in C#'s
                    // default unchecked context, so the 10-byte encoding of -1 decodes back to -1.
                    case 8: //Field 1, Type = OCTET(UInt64)
                        {
                            instance.casterID = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // 16 = (2 << 3) | 0; a repeated occurrence overwrites the earlier value.
                    case 16: //Field 2, Type = OCTET(UInt64)
                        {
                            instance.targetID = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // 24 = (3 << 3) | 0.
                    case 24: //Field 3, Type = OCTET(UInt64)
                        {
                            instance.usedSkillID = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // 34 = (4 << 3) | 2. Each occurrence appends one Hit, which reads its own
                    // length prefix and then its nested HitResults.
                    case 34: //Field 4, Type = Array Obj
                        {
                            instance.hits.Add(global::ProtobufPacket.Hit.DeserializeLengthDelimited(stream));
                            continue;
                        }
                }
			}
					
			return instance;
		}
		
		public static  global::ProtobufPacket.UseSkillEvent DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.UseSkillEvent instance)
		{
            if (instance.hits == null)
                instance.hits = new List<Hit>();
            // For example, a prefix of 6 read from position 0 leaves Position at 1, so limit is 7
            // and exactly six body bytes are consumed.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			
			while (true)
			{
				// Exactly reaching limit ends this message. Overshooting means a nested Hit's
				// length crossed the boundary, and that throws.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				
                global::System.Int32 keyByte = stream.ReadByte();
				// Running out of data before limit is reported as a truncated message.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
                    default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
                    case 8: //Field 1, Type = OCTET(UInt64)
                        {
                            instance.casterID = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16: //Field 2, Type = OCTET(UInt64)
                        {
                            instance.targetID = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 24: //Field 3, Type = OCTET(UInt64)
                        {
                            instance.usedSkillID = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 34: //Field 4, Type = Array Obj
                        {
                            instance.hits.Add(global::ProtobufPacket.Hit.DeserializeLengthDelimited(stream));
                            continue;
                        }
                }
			}
					
			return instance;
		}
		
		public static  global::ProtobufPacket.UseSkillEvent DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.UseSkillEvent instance)
		{
            if (instance.hits == null)
                instance.hits = new List<Hit>();
			// A length of 0 returns at once, and a negative length throws on the first boundary
			// check.
			long limit = stream.Position + length;
			while (true)
			{
                if (stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				
                global::System.Int32 keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
                    default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
                    case 8: //Field 1, Type = OCTET(UInt64)
                        {
                            instance.casterID = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16: //Field 2, Type = OCTET(UInt64)
                        {
                            instance.targetID = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 24: //Field 3, Type = OCTET(UInt64)
                        {
                            instance.usedSkillID = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 34: //Field 4, Type = Array Obj
                        {
                            instance.hits.Add(global::ProtobufPacket.Hit.DeserializeLengthDelimited(stream));
                            continue;
                        }
                }
			}
					
			return instance;
		}
		
		/// <summary>
		/// Writes fields in number order with no outer prefix. For example, casterID 1, targetID 2
		/// and usedSkillID 3 with no hits give 08 01 10 02 18 03.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.UseSkillEvent instance)
		{
            // Presence is decided by the flag: an id explicitly set to 0 is written as key plus a
            // 0 byte, while one that was never set is left out.
            if (instance.has_casterID){  
                stream.WriteByte((byte)8); //Field 1, Type = OCTET(UInt64)
			    // Casting a negative int to ulong sign-extends it to 64 bits, so negative ids take
			    // 10 varint bytes.
			    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.casterID);
            }
            if (instance.has_targetID){  
                stream.WriteByte((byte)16); //Field 2, Type = OCTET(UInt64)
			    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.targetID);
            }
            if (instance.has_usedSkillID){  
                stream.WriteByte((byte)24); //Field 3, Type = OCTET(UInt64)
			    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.usedSkillID);
            }

            // A null or empty list writes nothing. Otherwise each Hit goes out as key 34, its
            // varint length, and its bytes.
            if (instance.hits != null)
            {
                foreach (global::ProtobufPacket.Hit itemhits in instance.hits)
                { //Field 4, Type = Array Obj
                    stream.WriteByte(34); //Field 4, Type = Array Obj
                    // A scratch stream is needed to learn each Hit's length first. An empty Hit
                    // adds 22 00 to the output.
                    using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
                    {
                        global::ProtobufPacket.Hit.Serialize(ms, itemhits);
                        uint size = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                        // Only size bytes are copied, since GetBuffer's array can exceed the
                        // written length.
                        stream.Write(ms.GetBuffer(), 0, (int)size);
                    }
                }
            
            }
        }


        /// <summary>
        /// Returns the encoded message as a correctly sized array.
        /// </summary>
        public static byte[] SerializeToBytes(UseSkillEvent instance) {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream()) {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        /// <summary>
        /// The length prefix written here is what DeserializeLengthDelimited consumes before
        /// reading the body.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, UseSkillEvent instance) {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }


        
      public bool has_casterID{
            get{return m_isHave_casterID;}
        }
        /// <summary>
        /// Any assignment, 0 included, marks casterID present.
        /// </summary>
        public int casterID { get {return m_casterID;} set{m_casterID = value; m_isHave_casterID = true; } }
      public bool has_targetID{
            get{return m_isHave_targetID;}
        }
        public int targetID { get {return m_targetID;} set{m_targetID = value; m_isHave_targetID = true; } }
      public bool has_usedSkillID{
            get{return m_isHave_usedSkillID;}
        }
        /// <summary>
        /// As with the other ids, assigning marks the field for Serialize.
        /// </summary>
        public int usedSkillID { get {return m_usedSkillID;} set{m_usedSkillID = value; m_isHave_usedSkillID = true; } }
      public bool has_hits{
            get{return m_isHave_hits;}
        }
        /// <summary>
        /// The getter exposes the live list; adding Hits through it leaves has_hits unchanged.
        /// </summary>
        public List<Hit> hits {
            get { return m_hits;}   
            set {
                m_hits = value;
                m_isHave_hits = true;
            }
        }
    }
}
