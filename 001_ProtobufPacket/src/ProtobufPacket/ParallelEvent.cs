/*
 * Wraps a list of BattleEvent entries (protobuf field 1, each length-delimited) and converts it to
 * and from protobuf wire format with the SilentOrbit ProtocolParser. Decoding goes through one
 * key-dispatch loop that appends each event via BattleEvent.DeserializeLengthDelimited, and the
 * overloads differ only in where the message ends: end of stream, a varint length prefix, or a
 * caller-given length. With no scalar fields, Serialize writes only the repeated events, so an
 * empty or null list encodes to zero bytes and decodes back as an empty list.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class ParallelEvent
	{
        /// <summary>
        /// Set only by the events setter. Decoding sets it only when it has to replace a null list,
        /// and Serialize ignores it.
        /// </summary>
        private bool m_isHave_events;

        /// <summary>
        /// Initialized so that a new instance, or one decoded from zero bytes, exposes an empty
        /// list rather than null.
        /// </summary>
        private List<BattleEvent>  m_events = new List<BattleEvent>();
        public ParallelEvent ()
		{
		}
		
		/// <summary>
		/// The rest of the stream is read as one message without a length prefix.
		/// </summary>
		public static  global::ProtobufPacket.ParallelEvent Deserialize(global::System.IO.Stream stream)
		{
			global::ProtobufPacket.ParallelEvent instance = new  global::ProtobufPacket.ParallelEvent();
            Deserialize(stream, instance);
            return instance;
		}

		/// <summary>
		/// Reads a varint length prefix first, matching SerializeLengthDelimited.
		/// </summary>
		public static  global::ProtobufPacket.ParallelEvent DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			global::ProtobufPacket.ParallelEvent instance = new  global::ProtobufPacket.ParallelEvent();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// The size comes from the caller, so no prefix is read from the stream.
		/// </summary>
		public static  global::ProtobufPacket.ParallelEvent DeserializeLength(global::System.IO.Stream stream, int length)
		{
			global::ProtobufPacket.ParallelEvent instance = new  global::ProtobufPacket.ParallelEvent();
			DeserializeLength (stream, length, instance);
			return instance;	
		}
		
		/// <summary>
		/// An empty buffer produces an instance with an empty events list.
		/// </summary>
		public static global::ProtobufPacket.ParallelEvent Deserialize(byte[] buffer)
		{
			global::ProtobufPacket.ParallelEvent instance = new global::ProtobufPacket.ParallelEvent();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decoded events are added after any events the instance already holds.
		/// </summary>
		public static global::ProtobufPacket.ParallelEvent Deserialize(byte[] buffer, global::ProtobufPacket.ParallelEvent instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static  global::ProtobufPacket.ParallelEvent Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.ParallelEvent instance)
		{
            // Guards the Add calls below against a list that was set to null.
            if (instance.events == null)
                instance.events = new List<BattleEvent>();
			while (true)
			{
                // Only field 1 has a known one-byte key here; every other key goes to the default
                // branch.
                global::System.Int32 keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
                    default:
						// Unrecognized fields are skipped by wire type, so newer senders with
						// extra fields can still be read.
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						// A field number of 0 cannot occur in valid protobuf data, so decoding
						// stops with an exception.
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
                    // 10 = (1 << 3) | 2, field 1 length-delimited; each occurrence yields one
                    // event, in stream order.
                    case 10: //Field 1, Type = Array Obj
                        {
                            instance.events.Add(global::ProtobufPacket.BattleEvent.DeserializeLengthDelimited(stream));
                            continue;
                        }
                }
			}
					
			return instance;
		}
		
		public static  global::ProtobufPacket.ParallelEvent DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.ParallelEvent instance)
		{
            if (instance.events == null)
                instance.events = new List<BattleEvent>();
            // limit = position after the prefix + prefix value; a prefix of 0 ends the loop
            // immediately with no events added.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			
			while (true)
			{
				// An exact match ends the message cleanly, while overshooting means a nested
				// event's length ran past this message's end.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				
                global::System.Int32 keyByte = stream.ReadByte();
				// End of stream before limit is an error here, unlike in the unprefixed overload.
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
                            instance.events.Add(global::ProtobufPacket.BattleEvent.DeserializeLengthDelimited(stream));
                            continue;
                        }
                }
			}
					
			return instance;
		}
		
		public static  global::ProtobufPacket.ParallelEvent DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.ParallelEvent instance)
		{
            if (instance.events == null)
                instance.events = new List<BattleEvent>();
			// Position must be readable on this stream, since both the limit and the loop checks
			// use it.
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
                            instance.events.Add(global::ProtobufPacket.BattleEvent.DeserializeLengthDelimited(stream));
                            continue;
                        }
                }
			}
					
			return instance;
		}
		
		/// <summary>
		/// Writes each event as key 10, a varint length, then its bytes, in list order.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.ParallelEvent instance)
		{

            if (instance.events != null)
            {
                foreach (global::ProtobufPacket.BattleEvent itemevents in instance.events)
                { //Field 1, Type = Array Obj
                    stream.WriteByte(10); //Field 1, Type = Array Obj
                    // A scratch stream per event is needed because the length has to be written
                    // before the content.
                    using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
                    {
                        global::ProtobufPacket.BattleEvent.Serialize(ms, itemevents);
                        uint size = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                        // Copies just size bytes from GetBuffer, whose array may carry unused
                        // capacity.
                        stream.Write(ms.GetBuffer(), 0, (int)size);
                    }
                }
            
            }
        }


        /// <summary>
        /// Encodes into memory and returns exactly the written bytes.
        /// </summary>
        public static byte[] SerializeToBytes(ParallelEvent instance) {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream()) {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        /// <summary>
        /// For example, two empty events encode to 0A 00 0A 00, so this writes 04 followed by those
        /// four bytes.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, ParallelEvent instance) {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }


        
      public bool has_events{
            get{return m_isHave_events;}
        }
        /// <summary>
        /// Returns the live list, so edits through it change this instance directly.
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
