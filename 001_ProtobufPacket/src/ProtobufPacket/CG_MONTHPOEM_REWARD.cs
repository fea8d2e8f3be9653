/*
 * Holds three optional integer fields and converts them to and from the protocol buffers wire
 * format using SilentOrbit's ProtocolParser. Each property setter stores its value and raises a
 * matching has_ flag. Serialize writes only the fields whose flag is set, so a field set to 0 is
 * still sent and an untouched field is left out. The Deserialize overloads differ only in how they
 * find the end of the message: the end of the stream, a varint length prefix, or a length given by
 * the caller. All of them fill the instance through the same setters.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_MONTHPOEM_REWARD
	{
		/// <summary>
		/// Only the property setters raise the presence flags, and nothing here lowers them. A
		/// reused instance therefore keeps its earlier flags and values for any field the new input
		/// lacks.
		/// </summary>
		private bool m_isHave_rewardId;
		private int m_rewardId;
		private bool m_isHave_toGetFree;
		private int m_toGetFree;
		private bool m_isHave_toGetPay;
		private int m_toGetPay;
		public bool has_rewardId {
			get{ return m_isHave_rewardId;}
		}
		public int rewardId {
			get{ return m_rewardId;}
			set
			{
				m_rewardId = value;
				m_isHave_rewardId = true;
			}
		}
		public bool has_toGetFree {
			get{ return m_isHave_toGetFree;}
		}
		public int toGetFree {
			get{ return m_toGetFree;}
			set
			{
				m_toGetFree = value;
				m_isHave_toGetFree = true;
			}
		}
		public bool has_toGetPay {
			get{ return m_isHave_toGetPay;}
		}
		public int toGetPay {
			get{ return m_toGetPay;}
			set
			{
				m_toGetPay = value;
				m_isHave_toGetPay = true;
			}
		}

		public CG_MONTHPOEM_REWARD() {
		}

		public static CG_MONTHPOEM_REWARD Deserialize(Stream stream)
		{
			CG_MONTHPOEM_REWARD instance = new CG_MONTHPOEM_REWARD();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_MONTHPOEM_REWARD DeserializeLengthDelimited(Stream stream)
		{
			CG_MONTHPOEM_REWARD instance = new CG_MONTHPOEM_REWARD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_MONTHPOEM_REWARD DeserializeLength(Stream stream, int length)
		{
			CG_MONTHPOEM_REWARD instance = new CG_MONTHPOEM_REWARD();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_MONTHPOEM_REWARD Deserialize(byte[] buffer)
		{
			CG_MONTHPOEM_REWARD instance = new CG_MONTHPOEM_REWARD();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_MONTHPOEM_REWARD Deserialize(byte[] buffer, CG_MONTHPOEM_REWARD instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads key bytes until ReadByte returns -1, so everything left in the stream is taken as
		/// one message. A key byte is (field number &lt;&lt; 3) | wire type, so 8, 16 and 24 are
		/// fields 1, 2 and 3 as varints. Any other byte goes to ReadKey, which finishes a possibly
		/// multi-byte key, and then SkipKey discards the value.
		/// </summary>
		public static CG_MONTHPOEM_REWARD Deserialize(Stream stream, CG_MONTHPOEM_REWARD instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				switch (keyByte)
				{
					case 8:
						
						// The varint is read as 64 bits and cast to int, which keeps the low 32
						// bits. A negative value that Serialize wrote as a ten-byte varint
						// therefore comes back as the same int.
						instance.rewardId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						
						instance.toGetFree = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						
						instance.toGetPay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_MONTHPOEM_REWARD DeserializeLengthDelimited(Stream stream, CG_MONTHPOEM_REWARD instance)
		{
			// The prefix is the byte count of the body. Adding the current Position turns it into
			// an absolute end offset, so the stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						
						instance.rewardId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						
						instance.toGetFree = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						
						instance.toGetPay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// If a field's value runs across the limit, Position ends up beyond it. That case is
			// caught here instead of quietly consuming bytes that follow the message.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static CG_MONTHPOEM_REWARD DeserializeLength(Stream stream, int length, CG_MONTHPOEM_REWARD instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						
						instance.rewardId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						
						instance.toGetFree = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						
						instance.toGetPay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Fields are written in field-number order, each only when its has_ flag is set. For
		/// example, setting only rewardId = 5 gives the bytes 08 05.
		/// </summary>
		public static void Serialize(Stream stream, CG_MONTHPOEM_REWARD instance)
		{
			if (instance.has_rewardId)
			{
				stream.WriteByte((byte)8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.rewardId);
			}
			if (instance.has_toGetFree)
			{
				stream.WriteByte((byte)16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.toGetFree);
			}
			if (instance.has_toGetPay)
			{
				stream.WriteByte((byte)24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.toGetPay);
			}
		}
			
		public static byte[] SerializeToBytes(CG_MONTHPOEM_REWARD instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is built in memory first because its length has to be written as a varint
		/// before it. For the two-byte body above, the output is 02 08 05.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_MONTHPOEM_REWARD instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
