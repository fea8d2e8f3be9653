/*
 * Encodes and decodes a message that holds a list of integer ids in protocol buffer wire format,
 * using SilentOrbit's ProtocolParser. There are three decode paths, and they differ only in where
 * they stop: at the end of the stream, at a varint length prefix, or after a byte count the caller
 * gives. Each path either fills a new instance or appends into a given one. On the wire, each id
 * is its own field-1 varint, and unknown fields are skipped. Encoding targets a stream, a byte
 * array, or a length-prefixed stream; the last first builds the byte array.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket 
{
	#region messages

	[global::System.Serializable]
	public class GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY
	{
		/// <summary>
		/// Only the AwardIdList setter raises this flag. Adding elements to the list, including
		/// during decoding, leaves it unchanged.
		/// </summary>
		private bool m_isHave_AwardIdList;
		private List<int> m_AwardIdList= new List<int>();


		public GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY()
		{
		}

		public static GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY Deserialize(Stream stream)
		{
			GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY instance = new GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY DeserializeLengthDelimited(Stream stream)
		{
			GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY instance = new GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY DeserializeLength(Stream stream, int length)
		{
			GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY instance = new GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY Deserialize(byte[] buffer)
		{
			GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY instance = new GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY Deserialize(byte[] buffer, GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads keys until ReadByte returns -1, so the stream must hold this message alone. Ids
		/// are appended, so an instance passed in with existing ids keeps them and gets the decoded
		/// ones after.
		/// </summary>
		public static GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY Deserialize(Stream stream, GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY instance)
		{
			if(instance.AwardIdList == null)
				instance.AwardIdList = new List<int>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				// Key byte 8 is field 1 with varint wire type, (1 << 3) | 0. The int cast keeps
				// the low 32 bits in an unchecked context, so a negative id written as a 10-byte
				// varint, such as -1, comes back unchanged.
				if(keyByte == 8)
				{
					instance.AwardIdList.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				// Any other key byte begins a key varint, possibly multi-byte, which ReadKey
				// completes. Field 0 cannot occur in valid data, and SkipKey moves past the value
				// according to its wire type.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
		return instance;
		}

		public static GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY DeserializeLengthDelimited(Stream stream, GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY instance)
		{
			if(instance.AwardIdList == null)
				instance.AwardIdList = new List<int>();
			// Adding the current Position turns the prefix into an absolute end offset, so the
			// stream must support Position. For example, prefix 3 read with Position then at 1
			// gives limit 4.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				if(keyByte == 8)
				{
					instance.AwardIdList.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// The loop stops once Position reaches limit. A value that crossed the limit leaves
			// Position beyond it and is reported here.
			if(stream.Position != limit)
			throw new System.InvalidOperationException("Read past max limit");
		return instance;
		}

		/// <summary>
		/// Same as the length-delimited reader, but the byte count comes from the caller instead of
		/// a prefix.
		/// </summary>
		public static GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY DeserializeLength(Stream stream, int length, GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY instance)
		{
			if(instance.AwardIdList == null)
				instance.AwardIdList = new List<int>();
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				if(keyByte == 8)
				{
					instance.AwardIdList.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
			throw new System.InvalidOperationException("Read past max limit");
		return instance;
		}

		/// <summary>
		/// An empty or null list writes nothing, so such a message encodes to zero bytes.
		/// has_AwardIdList is not checked here.
		/// </summary>
		public static void Serialize(Stream stream, GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY instance)
		{
			if(instance.AwardIdList != null)
			{
				foreach(var element in instance.AwardIdList)
				{
					stream.WriteByte(8);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is buffered first because its length must be written as a varint before it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		public bool has_AwardIdList
		{
			get { return m_isHave_AwardIdList; }
		}
		
		/// <summary>
		/// 已经可以领取的贡献度id列表
		/// </summary>
		public List<int> AwardIdList
		{
			get { return m_AwardIdList; }
			set 
			{ 
				m_AwardIdList = value;
				m_isHave_AwardIdList = true;
			}
		}
	}

	#endregion
}
