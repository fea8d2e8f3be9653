/*
 * Holds a list of BattleEvent messages and reads and writes them as repeated protobuf field 1.
 * Each element is encoded as its own length-prefixed body. Decoding appends to the instance's
 * existing list, so reading into a reused instance accumulates elements instead of replacing them.
 * The unbounded reader runs to the end of the stream, and the two bounded readers stop at an end
 * offset from Stream.Position. Serialize looks at the list itself, not at has_events.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class ScenarioEvent
	{
		/// <summary>
		/// Set only through the events setter. Adding elements to the list does not change it, and
		/// Serialize ignores it.
		/// </summary>
		private bool m_isHave_events;
		/// <summary>
		/// Starts as an empty list, so a new instance serializes to zero bytes. The setter can
		/// still replace it with null.
		/// </summary>
		private List<BattleEvent> m_events = new List<BattleEvent>();
		public ScenarioEvent(){}
		
		public bool has_events
		{
			get{ return m_isHave_events;}
		}
		public List<BattleEvent> events
		{
			get
			{
				return this.m_events;
			}
			set
			{
				this.m_events = value;
				this.m_isHave_events = true;
			}
		}

        public static ScenarioEvent Deserialize(Stream stream)
        {
            ScenarioEvent instance = new ScenarioEvent();
            ScenarioEvent.Deserialize(stream, instance);
            return instance;
        }

        public static ScenarioEvent DeserializeLengthDelimited(Stream stream)
        {
            ScenarioEvent instance = new ScenarioEvent();
            ScenarioEvent.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ScenarioEvent DeserializeLength(Stream stream, int length)
        {
            ScenarioEvent instance = new ScenarioEvent();
            ScenarioEvent.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static ScenarioEvent Deserialize(byte[] buffer)
        {
            ScenarioEvent instance = new ScenarioEvent();
            using (MemoryStream stream = new MemoryStream(buffer))
                ScenarioEvent.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Decoded elements are appended to the list already held by instance.
        /// </summary>
        public static ScenarioEvent Deserialize(byte[] buffer, ScenarioEvent instance)
        {
            using (MemoryStream stream = new MemoryStream(buffer))
                ScenarioEvent.Deserialize(stream, instance);
            return instance;
        }

        public static ScenarioEvent Deserialize(Stream stream, ScenarioEvent instance)
        {
            // Replacing a null list goes through the setter, so this is also the one path where
            // reading marks has_events true.
            if (instance.events == null)
                instance.events = new List<BattleEvent>();
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                // 10 is field 1 with the length-delimited wire type ((1 << 3) | 2).
                if (num == 10)
                {
                    // Each occurrence adds one element, and BattleEvent's own reader continues
                    // from the current stream position. Order on the wire is kept in the list.
                    instance.events.Add(BattleEvent.DeserializeLengthDelimited(stream));
                    continue;
                }
                Key key = ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                // Field 0 is invalid in protobuf and means the stream is out of step.
                if (field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                // Skips an unknown field by its wire type, which also covers field 1 sent with a
                // wire type other than length-delimited.
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static ScenarioEvent DeserializeLengthDelimited(Stream stream, ScenarioEvent instance)
        {
            if (instance.events == null)
                instance.events = new List<BattleEvent>();
            long num1 = (long) ProtocolParser.ReadUInt32(stream);
            // num1 is the prefixed body length, and num2 is the absolute end of the body.
            long num2 = stream.Position + num1;
            while (true)
            {
                if (stream.Position >= num2)
                {
                    // Exactly at the end finishes the message. Beyond it means an element's bytes
                    // crossed the declared boundary, which throws.
                    if (stream.Position == num2)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int num3 = stream.ReadByte();
                // The stream ended before the declared length was consumed.
                if (num3 == -1)
                    throw new EndOfStreamException();
                if (num3 == 10)
                {
                    instance.events.Add(BattleEvent.DeserializeLengthDelimited(stream));
                    continue;
                }
                Key key = ProtocolParser.ReadKey((byte) num3, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static ScenarioEvent DeserializeLength(Stream stream, int length, ScenarioEvent instance)
        {
            if (instance.events == null)
                instance.events = new List<BattleEvent>();
            // Same bounded loop, with the length supplied by the caller instead of a prefix.
            long num = stream.Position + (long) length;
            while (true)
            {
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                if (num2 == 10)
                {
                    instance.events.Add(BattleEvent.DeserializeLengthDelimited(stream));
                    continue;
                }
                Key key = ProtocolParser.ReadKey((byte) num2, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static void Serialize(Stream stream, ScenarioEvent instance)
        {
            // A null list writes nothing, and so does an empty one.
            if (instance.events != null)
            {
                foreach (BattleEvent battleEvent in instance.events)
                {
                    stream.WriteByte((byte) 10);
                    // Each element is serialized into a temporary stream so its size is known
                    // before the length prefix is written.
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        BattleEvent.Serialize(memoryStream, battleEvent);
                        uint length = (uint) memoryStream.Length;
                        ProtocolParser.WriteUInt32(stream, length);
                        // GetBuffer returns the temporary stream's whole backing array, which can
                        // be larger than the data written, so only length bytes are copied.
                        stream.Write(memoryStream.GetBuffer(), 0, (int) length);
                    }
                }
            }
        }
        
        public static byte[] SerializeToBytes(ScenarioEvent instance)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                ScenarioEvent.Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, ScenarioEvent instance)
        {
            // Wraps the whole list body in one more length prefix. An empty list produces only a
            // zero length.
            byte[] buffer = ScenarioEvent.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
	}

}
