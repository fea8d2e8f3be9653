/*
 * Carries a repeated list of booleans as protobuf field 1, writing one key-and-value pair per
 * element with varint wire type 0. Readers append each key-8 value to marks in stream order and
 * skip every other key. Writers emit the elements in list order, so the order survives a round
 * trip. The static Deserialize overloads choose between reading to end of stream, reading a varint
 * length prefix first, or using a caller-given length. SerializeToBytes and
 * SerializeLengthDelimited wrap Serialize with a MemoryStream.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_UPDATE_STORY_LEVEL_TV_PLAYED
	{

		#region marks_
		/// <summary>
		/// marks starts as an empty list, and has_marks stays false until the setter runs. The
		/// readers add to the existing list without calling the setter.
		/// </summary>
		private List<bool> m_marks = new List<bool>(); private bool m_isHave_marks;
		#endregion

        public GC_UPDATE_STORY_LEVEL_TV_PLAYED()
        {
        }

		public static GC_UPDATE_STORY_LEVEL_TV_PLAYED Deserialize(global::System.IO.Stream stream)
		{
			GC_UPDATE_STORY_LEVEL_TV_PLAYED instance = new GC_UPDATE_STORY_LEVEL_TV_PLAYED();
			Deserialize(stream, instance);
			return instance;
		}
		public static GC_UPDATE_STORY_LEVEL_TV_PLAYED DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_UPDATE_STORY_LEVEL_TV_PLAYED instance = new GC_UPDATE_STORY_LEVEL_TV_PLAYED();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_UPDATE_STORY_LEVEL_TV_PLAYED DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_UPDATE_STORY_LEVEL_TV_PLAYED instance = new GC_UPDATE_STORY_LEVEL_TV_PLAYED();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_UPDATE_STORY_LEVEL_TV_PLAYED Deserialize(byte[] buffer)
		{
			GC_UPDATE_STORY_LEVEL_TV_PLAYED instance = new GC_UPDATE_STORY_LEVEL_TV_PLAYED();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_UPDATE_STORY_LEVEL_TV_PLAYED Deserialize(byte[] buffer, GC_UPDATE_STORY_LEVEL_TV_PLAYED instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// A passed-in instance keeps its existing entries and gets the new ones appended after
		/// them, so reusing one instance across reads makes marks accumulate.
		/// </summary>
		public static GC_UPDATE_STORY_LEVEL_TV_PLAYED Deserialize(global::System.IO.Stream stream, GC_UPDATE_STORY_LEVEL_TV_PLAYED instance)
		{
			if(instance.marks == null)
				instance.marks = new List<bool>();
			while (true)
			{
				int key = stream.ReadByte();
				switch(key)
				{
					case -1:
						goto EndDeserializeWhile;
					// Key 8 is field 1 with wire type 0, and only this unpacked form is read. A
					// key 10 for the same field, which is the length-delimited form, falls to the
					// default branch and is skipped, so it adds no entries.
					case 8:
						instance.marks.Add(ProtocolParser.ReadBool(stream));
						continue;
					default:
						Key field = ProtocolParser.ReadKey((byte)key, stream);
						if (field.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, field);
						continue;
				}
			}
			
			EndDeserializeWhile:
			return instance;
		}
		public static GC_UPDATE_STORY_LEVEL_TV_PLAYED DeserializeLengthDelimited(global::System.IO.Stream stream, GC_UPDATE_STORY_LEVEL_TV_PLAYED instance)
		{
			if(instance.marks == null)
				instance.marks = new List<bool>();
			// The limit equals the prefix plus the position after the prefix. The loop ends only
			// when Position lands exactly on that limit.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						goto BreakWhile;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int key = stream.ReadByte();
				switch(key)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					case 8:
						instance.marks.Add(ProtocolParser.ReadBool(stream));
						continue;
					default:
						Key field = ProtocolParser.ReadKey((byte)key, stream);
						if (field.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, field);
						continue;
				}
			}
			
			BreakWhile:
			return instance;
		}
		public static GC_UPDATE_STORY_LEVEL_TV_PLAYED DeserializeLength(global::System.IO.Stream stream, int length, GC_UPDATE_STORY_LEVEL_TV_PLAYED instance)
		{
			if(instance.marks == null)
				instance.marks = new List<bool>();
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						goto BreakWhile;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int key = stream.ReadByte();
				switch(key)
				{
					// Running out of bytes before the given length throws, so a partly read list
					// is never returned.
					case -1:
						throw new System.IO.EndOfStreamException();
					case 8:
						instance.marks.Add(ProtocolParser.ReadBool(stream));
						continue;
					default:
						Key field = ProtocolParser.ReadKey((byte)key, stream);
						if (field.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, field);
						continue;
				}
			}
			
			BreakWhile:
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, GC_UPDATE_STORY_LEVEL_TV_PLAYED instance)
		{
			// has_marks is not checked here. A null list writes nothing, and so does an empty one,
			// which reads back as an empty list.
			if(instance.marks != null)
			{
				foreach(bool element1 in instance.marks)
				{
					// Each element repeats its key, so [true, false, true] becomes 08 01 08 00 08
					// 01, six bytes in all.
					stream.WriteByte(8);
					ProtocolParser.WriteBool(stream, element1);
				}
			}
		}
	
		public static byte[] SerializeToBytes(GC_UPDATE_STORY_LEVEL_TV_PLAYED instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_UPDATE_STORY_LEVEL_TV_PLAYED instance)
		{
			// Serializing to an array first gives the byte count for the varint prefix. For the
			// six-byte example above, the output starts with 06.
			byte[] buffer = GC_UPDATE_STORY_LEVEL_TV_PLAYED.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		
		public bool has_marks { get { return this.m_isHave_marks; } }
		public List<bool> marks { get { return this.m_marks; } set { this.m_marks = value; this.m_isHave_marks = true; } }
	
	} // end class GC_UPDATE_STORY_LEVEL_TV_PLAYED

	

}

#pragma warning restore 1591
