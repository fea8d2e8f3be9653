/*
 * Carries one result inside a hit, an int targetID (protobuf field 1, varint) and a list of
 * BattleEvent entries (field 2, each length-delimited), and converts it to and from protobuf wire
 * format through the SilentOrbit ProtocolParser. Hit decodes each of its field 1 entries through
 * DeserializeLengthDelimited here, and each event is decoded in turn by
 * BattleEvent.DeserializeLengthDelimited. The decode overloads share one key-dispatch loop and
 * differ only in where the message ends. Serialize writes targetID only when its presence flag is
 * set, then writes each event behind its own length prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class HitResult
	{
        /// <summary>
        /// Goes true on any targetID assignment, including one made during decoding when field 1 is
        /// present. It decides whether Serialize writes field 1, so a decoded message without field
        /// 1 leaves targetID at 0 and is re-encoded without it.
        /// </summary>
        private bool m_isHave_targetID;

        /// <summary>
        /// Stored as int although the wire carries a 64-bit varint; the casts in the decode loops
        /// and in Serialize convert between the two.
        /// </summary>
        private int  m_targetID;
        private bool m_isHave_events;

        /// <summary>
        /// Starts as an empty list, so a fresh HitResult has no events and has_events is false.
        /// </summary>
        private List<BattleEvent>  m_events = new List<BattleEvent>();
        public HitResult ()
		{
		}
		
		/// <summary>
		/// Reads an unprefixed message that runs to end of stream.
		/// </summary>
		public static  global::ProtobufPacket.HitResult Deserialize(global::System.IO.Stream stream)
		{
			global::ProtobufPacket.HitResult instance = new  global::ProtobufPacket.HitResult();
            Deserialize(stream, instance);
            return instance;
		}

		/// <summary>
		/// Hit calls this for every field 1 entry; it reads the varint length prefix and then the
		/// body.
		/// </summary>
		public static  global::ProtobufPacket.HitResult DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			global::ProtobufPacket.HitResult instance = new  global::ProtobufPacket.HitResult();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// No prefix is read; exactly length bytes are consumed.
		/// </summary>
		public static  global::ProtobufPacket.HitResult DeserializeLength(global::System.IO.Stream stream, int length)
		{
			global::ProtobufPacket.HitResult instance = new  global::ProtobufPacket.HitResult();
			DeserializeLength (stream, length, instance);
			return instance;	
		}
		
		/// <summary>
		/// The whole buffer is treated as one unprefixed message.
		/// </summary>
		public static global::ProtobufPacket.HitResult Deserialize(byte[] buffer)
		{
			global::ProtobufPacket.HitResult instance = new global::ProtobufPacket.HitResult();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Events are appended to the instance's existing list rather than replacing it, and
		/// targetID changes only if field 1 is present.
		/// </summary>
		public static global::ProtobufPacket.HitResult Deserialize(byte[] buffer, global::ProtobufPacket.HitResult instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static  global::ProtobufPacket.HitResult Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.HitResult instance)
		{
            // Restores a list after a null assignment so the Add calls below succeed.
            if (instance.events == null)
                instance.events = new List<BattleEvent>();
			while (true)
			{
                // A one-byte key suffices for fields 1 and 2, since (field << 3) | wire type stays
                // below 128 for field numbers up to 15.
                global::System.Int32 keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
                    default:
						// Unknown fields, or field 1 or 2 arriving with a different wire type, are
						// parsed as full keys and skipped.
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
                    // 8 = (1 << 3) | 0. The 64-bit value is cast to Int32, which in C#'s default
                    // unchecked context keeps only the low 32 bits: 4294967297 becomes 1, and the
                    // 10-byte encoding of -1 that Serialize produces comes back as -1.
                    case 8: //Field 1, Type = OCTET(UInt64)
                        {
                            instance.targetID = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // 18 = (2 << 3) | 2. Each occurrence adds one event, consuming that event's
                    // own length prefix.
                    case 18: //Field 2, Type = Array Obj
                        {
                            instance.events.Add(global::ProtobufPacket.BattleEvent.DeserializeLengthDelimited(stream));
                            continue;
                        }
                }
			}
					
			return instance;
		}
		
		public static  global::ProtobufPacket.HitResult DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.HitResult instance)
		{
            if (instance.events == null)
                instance.events = new List<BattleEvent>();
            // The prefix becomes an absolute end: a prefix of 4 read from position 10 leaves
            // Position at 11, so limit is 15.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			
			while (true)
			{
				// Stopping exactly on limit leaves the stream at the start of whatever follows,
				// such as the next field of the enclosing Hit. Overshooting throws.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				
                global::System.Int32 keyByte = stream.ReadByte();
				// Data ending before limit is treated as a truncated message.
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
                            instance.targetID = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 18: //Field 2, Type = Array Obj
                        {
                            instance.events.Add(global::ProtobufPacket.BattleEvent.DeserializeLengthDelimited(stream));
                            continue;
                        }
                }
			}
					
			return instance;
		}
		
		public static  global::ProtobufPacket.HitResult DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.HitResult instance)
		{
            if (instance.events == null)
                instance.events = new List<BattleEvent>();
			// A negative length gives a limit behind Position, so the first boundary check throws.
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
                            instance.targetID = (global::System.Int32)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 18: //Field 2, Type = Array Obj
                        {
                            instance.events.Add(global::ProtobufPacket.BattleEvent.DeserializeLengthDelimited(stream));
                            continue;
                        }
                }
			}
					
			return instance;
		}
		
		/// <summary>
		/// Fields are written in number order, 1 then 2, with no outer length prefix.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.HitResult instance)
		{
            if (instance.has_targetID){  
                stream.WriteByte((byte)8); //Field 1, Type = OCTET(UInt64)
			    // Casting a negative int to ulong sign-extends it, so -1 becomes
			    // 0xFFFFFFFFFFFFFFFF and takes 10 varint bytes. Non-negative ids take 1 byte up to
			    // 127 and 2 bytes up to 16383.
			    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.targetID);
            }

            // A null list is skipped. Each event is encoded into a scratch stream first so its
            // length can precede it.
            if (instance.events != null)
            {
                foreach (global::ProtobufPacket.BattleEvent itemevents in instance.events)
                { //Field 2, Type = Array Obj
                    stream.WriteByte(18); //Field 2, Type = Array Obj
                    using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
                    {
                        global::ProtobufPacket.BattleEvent.Serialize(ms, itemevents);
                        uint size = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                        // Only size bytes are copied, because GetBuffer's array can be larger than
                        // the written data.
                        stream.Write(ms.GetBuffer(), 0, (int)size);
                    }
                }
            
            }
        }


        /// <summary>
        /// Returns a right-sized copy of the encoded bytes.
        /// </summary>
        public static byte[] SerializeToBytes(HitResult instance) {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream()) {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        /// <summary>
        /// Writes the varint length and then the body, the layout DeserializeLengthDelimited
        /// expects.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, HitResult instance) {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }


        
      public bool has_targetID{
            get{return m_isHave_targetID;}
        }
        /// <summary>
        /// Any assignment, 0 included, marks targetID as present for Serialize.
        /// </summary>
        public int targetID { get {return m_targetID;} set{m_targetID = value; m_isHave_targetID = true; } }
      public bool has_events{
            get{return m_isHave_events;}
        }
        /// <summary>
        /// The getter hands out the live list, and appending to it does not change has_events.
        /// </summary>
        public List<BattleEvent> events {
            get { return m_events;}   
            set {
                m_events = value;
                m_isHave_events = true;
            }
        }
    }
}
