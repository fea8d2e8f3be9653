/*
 * Holds one hit's data, a list of nested HitResult entries (protobuf field 1) and an optional
 * animation flag (field 2), and converts it to and from the protobuf wire format using the
 * SilentOrbit ProtocolParser helpers. The Deserialize overloads differ only in where the message
 * ends: at end of stream, after a varint length prefix read from the stream, or after a
 * caller-supplied length. All of them feed the same key-dispatch loop, which appends each field 1
 * entry through HitResult.DeserializeLengthDelimited. Serialize encodes every HitResult into a
 * scratch MemoryStream first so its length can be written ahead of it, and writes isAnimHit only
 * when its presence flag is set.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;

namespace ProtobufPacket
{
	/// <summary>
	/// The attribute marks the type for .NET runtime serialization; the protobuf encoding below
	/// comes entirely from the static methods.
	/// </summary>
	[global::System.Serializable]
	public class Hit
	{
        /// <summary>
        /// Becomes true only through the hitResults setter. Adding to the list, including during
        /// decoding, leaves it unchanged, and Serialize does not read it.
        /// </summary>
        private bool m_isHave_hitResults;

        private List<HitResult>  m_hitResults = new List<HitResult>();
        /// <summary>
        /// Presence flag for isAnimHit. An explicitly assigned false is still written by Serialize,
        /// while a value that was never assigned is omitted.
        /// </summary>
        private bool m_isHave_isAnimHit;

        private bool  m_isAnimHit;
        /// <summary>
        /// All flags start false and the list comes from its field initializer, so a new Hit
        /// encodes to zero bytes.
        /// </summary>
        public Hit ()
		{
		}
		
		/// <summary>
		/// Everything from the current position to end of stream is read as one message with no
		/// length prefix, matching the output of Serialize or SerializeToBytes.
		/// </summary>
		public static  global::ProtobufPacket.Hit Deserialize(global::System.IO.Stream stream)
		{
			global::ProtobufPacket.Hit instance = new  global::ProtobufPacket.Hit();
            Deserialize(stream, instance);
            return instance;
		}

		/// <summary>
		/// Expects a varint length prefix before the body, as written by SerializeLengthDelimited;
		/// this is the form UseSkillEvent uses for each nested Hit.
		/// </summary>
		public static  global::ProtobufPacket.Hit DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			global::ProtobufPacket.Hit instance = new  global::ProtobufPacket.Hit();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// The caller already knows the size, so no prefix is read and decoding stops after exactly
		/// length bytes.
		/// </summary>
		public static  global::ProtobufPacket.Hit DeserializeLength(global::System.IO.Stream stream, int length)
		{
			global::ProtobufPacket.Hit instance = new  global::ProtobufPacket.Hit();
			DeserializeLength (stream, length, instance);
			return instance;	
		}
		
		/// <summary>
		/// The whole buffer is one unprefixed message; an empty buffer yields a Hit with an empty
		/// list and isAnimHit unset.
		/// </summary>
		public static global::ProtobufPacket.Hit Deserialize(byte[] buffer)
		{
			global::ProtobufPacket.Hit instance = new global::ProtobufPacket.Hit();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decoding into an existing instance appends to hitResults and overwrites isAnimHit only
		/// if field 2 appears, so reused instances keep their old data unless the caller resets
		/// them.
		/// </summary>
		public static global::ProtobufPacket.Hit Deserialize(byte[] buffer, global::ProtobufPacket.Hit instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static  global::ProtobufPacket.Hit Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.Hit instance)
		{
            // Replaces a null list assigned through the setter so Add below has a target; this
            // also sets has_hitResults.
            if (instance.hitResults == null)
                instance.hitResults = new List<HitResult>();
			while (true)
			{
                // A protobuf key is a varint of (field << 3) | wire type. For field numbers up to
                // 15 it fits in one byte, so matching the raw byte covers both known fields
                // without a full key parse.
                global::System.Int32 keyByte = stream.ReadByte();
				// Reaching the end of the stream between fields is the normal end of an unprefixed
				// message.
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
                    default:
						// Any other byte is parsed as a full key, with ReadKey continuing from
						// this first byte, and its value is skipped. This includes a known field
						// number that arrives with a different wire type.
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						// Field number 0 is not valid in protobuf, so it points to a misaligned or
						// corrupt stream.
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
                    // 10 = (1 << 3) | 2, field 1 with the length-delimited wire type. Each
                    // occurrence appends one HitResult, which reads its own length prefix.
                    case 10: //Field 1, Type = Array Obj
                        {
                            instance.hitResults.Add(global::ProtobufPacket.HitResult.DeserializeLengthDelimited(stream));
                            continue;
                        }
                    // 16 = (2 << 3) | 0, field 2 as a varint. If the field appears more than once,
                    // the last value wins.
                    case 16: //Field 2, Type = OCTET(Bool)
                        {
                            instance.isAnimHit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                }
			}
					
			return instance;
		}
		
		public static  global::ProtobufPacket.Hit DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.Hit instance)
		{
            if (instance.hitResults == null)
                instance.hitResults = new List<HitResult>();
            // The length is turned into an absolute end position. For example, a prefix of 5 read
            // from position 0 leaves Position at 1, so limit becomes 6. This depends on
            // stream.Position, so the stream must support it.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			
			while (true)
			{
				// Landing exactly on limit ends the message. Going past it means some field's data
				// crossed the boundary, for example a nested HitResult whose declared length
				// overruns this one, and that is reported as an error.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				
                global::System.Int32 keyByte = stream.ReadByte();
				// Unlike the unprefixed Deserialize, running out of data before limit here means
				// the input was cut short.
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
                    case 10: //Field 1, Type = Array Obj
                        {
                            instance.hitResults.Add(global::ProtobufPacket.HitResult.DeserializeLengthDelimited(stream));
                            continue;
                        }
                    case 16: //Field 2, Type = OCTET(Bool)
                        {
                            instance.isAnimHit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                }
			}
					
			return instance;
		}
		
		public static  global::ProtobufPacket.Hit DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.Hit instance)
		{
            if (instance.hitResults == null)
                instance.hitResults = new List<HitResult>();
			// No prefix is read. A length of 0 returns at once, and a negative length puts limit
			// behind Position, so the first check throws "Read past max limit".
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
                    case 10: //Field 1, Type = Array Obj
                        {
                            instance.hitResults.Add(global::ProtobufPacket.HitResult.DeserializeLengthDelimited(stream));
                            continue;
                        }
                    case 16: //Field 2, Type = OCTET(Bool)
                        {
                            instance.isAnimHit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                }
			}
					
			return instance;
		}
		
		/// <summary>
		/// Writes no length prefix for the Hit itself; callers that need one use
		/// SerializeLengthDelimited.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.Hit instance)
		{

            // A null list, which the setter allows, is skipped. An empty list also writes nothing,
            // so both cases decode back as an empty list.
            if (instance.hitResults != null)
            {
                foreach (global::ProtobufPacket.HitResult itemhitResults in instance.hitResults)
                { //Field 1, Type = Array Obj
                    stream.WriteByte(10); //Field 1, Type = Array Obj
                    // Each HitResult is encoded into its own scratch stream because its byte
                    // length must be written before its content.
                    using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
                    {
                        global::ProtobufPacket.HitResult.Serialize(ms, itemhitResults);
                        uint size = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                        // GetBuffer exposes the stream's internal array, which can be longer than
                        // the data written, so only size bytes are copied.
                        stream.Write(ms.GetBuffer(), 0, (int)size);
                    }
                }
            
            }
            // Presence comes from the flag, not the value: a false assigned through the setter
            // goes out as key 16 followed by a 0 byte.
            if (instance.has_isAnimHit){  
                stream.WriteByte((byte)16); //Field 2, Type = OCTET(Bool)
			    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isAnimHit);
            }

        }


        /// <summary>
        /// ToArray copies only the written bytes, leaving out the MemoryStream's spare capacity.
        /// </summary>
        public static byte[] SerializeToBytes(Hit instance) {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream()) {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        /// <summary>
        /// Produces the varint-length-then-body layout that DeserializeLengthDelimited reads. For
        /// example, a 3-byte body goes out as the byte 3 followed by those 3 bytes. The body is
        /// built in full first so its length is known.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, Hit instance) {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }


        
      public bool has_hitResults{
            get{return m_isHave_hitResults;}
        }
        /// <summary>
        /// The getter returns the live list, so callers edit this instance's data directly.
        /// </summary>
        public List<HitResult> hitResults {
            get { return m_hitResults;}   
            set {
                m_hitResults = value;
                m_isHave_hitResults = true;
            }
        }
      public bool has_isAnimHit{
            get{return m_isHave_isAnimHit;}
        }
        /// <summary>
        /// Assigning any value, false included, marks the field as present.
        /// </summary>
        public bool isAnimHit { get {return m_isAnimHit;} set{m_isAnimHit = value; m_isHave_isAnimHit = true; } }
    }
}
