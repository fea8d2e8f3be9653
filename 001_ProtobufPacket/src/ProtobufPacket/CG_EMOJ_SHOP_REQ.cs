/*
 * Encodes and decodes a three-field request message in protobuf wire format, where OpType, ID and
 * LikeID are integer varints with field numbers 1, 2 and 3. Setting a property also raises its
 * has_ flag, and Serialize uses those flags to leave out ID and LikeID when they were never set.
 * The static Deserialize overloads either create a new instance or fill one passed in, and each
 * ends in one of three loops. One loop reads to the end of the stream, one reads a varint length
 * prefix and then that many bytes, and one reads a length given by the caller. Serialize writes
 * the fields in tag order, and the byte-array and length-delimited helpers wrap it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_EMOJ_SHOP_REQ
	{
		/// <summary>
		/// Each m_isHave_ flag becomes true only through its property's setter and is never reset
		/// here, so it records whether a value was ever assigned, not whether the value differs
		/// from 0.
		/// </summary>
		private bool m_isHave_OpType;
		private EMOJ_SHOP_OP m_OpType;
		private bool m_isHave_ID;
		private int m_ID;
		private bool m_isHave_LikeID;
		private int m_LikeID;
		public CG_EMOJ_SHOP_REQ()
		{
		}

		public bool has_OpType
		{
			get { return m_isHave_OpType; }
		}

		public EMOJ_SHOP_OP OpType
		{
			get
			{
				return m_OpType;
			}

			set
			{
				m_OpType = value;
				m_isHave_OpType = true;
			}

		}

		public bool has_ID
		{
			get { return m_isHave_ID; }
		}

		public int ID
		{
			get
			{
				return m_ID;
			}

			set
			{
				m_ID = value;
				m_isHave_ID = true;
			}

		}

		public bool has_LikeID
		{
			get { return m_isHave_LikeID; }
		}

		public int LikeID
		{
			get
			{
				return m_LikeID;
			}

			set
			{
				m_LikeID = value;
				m_isHave_LikeID = true;
			}

		}

		public static CG_EMOJ_SHOP_REQ Deserialize(Stream stream)
		{
			var instance = new CG_EMOJ_SHOP_REQ();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_EMOJ_SHOP_REQ DeserializeLengthDelimited(Stream stream)
		{
			var instance = new CG_EMOJ_SHOP_REQ();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_EMOJ_SHOP_REQ DeserializeLength(Stream stream, int length)
		{
			var instance = new CG_EMOJ_SHOP_REQ();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_EMOJ_SHOP_REQ Deserialize(byte[] buffer)
		{
			var instance = new CG_EMOJ_SHOP_REQ();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_EMOJ_SHOP_REQ Deserialize(byte[] buffer, CG_EMOJ_SHOP_REQ instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads tag bytes until ReadByte returns -1, so the stream must hold exactly one message.
		/// The bytes 8, 16 and 24 are the one-byte keys (field &lt;&lt; 3 | 0) for varint fields 1,
		/// 2 and 3; for example 24 = (3 &lt;&lt; 3) | 0. Fields missing from the stream leave the
		/// instance's existing values and has_ flags as they were.
		/// </summary>
		public static CG_EMOJ_SHOP_REQ Deserialize(Stream stream, CG_EMOJ_SHOP_REQ instance)
		{
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;

				switch (b)
				{
					case 8:
						instance.OpType = (EMOJ_SHOP_OP)(int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// A negative int is sign-extended to 64 bits when written, and casting
						// back to int keeps the low 32 bits, so the original value comes back.
						instance.ID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.LikeID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						// Any other tag is decoded as a full key. Field 0 cannot occur in valid
						// protobuf, so it aborts the read, and any other unknown field has its
						// payload skipped.
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}

		public static CG_EMOJ_SHOP_REQ DeserializeLengthDelimited(Stream stream, CG_EMOJ_SHOP_REQ instance)
		{
			// The length prefix sets an absolute end position: a prefix of 5 read at Position 10
			// gives a limit of 15. The loop stops only when Position lands exactly on 15, and a
			// field read that carries it past 15 throws. The stream has to support Position.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				
				int b = stream.ReadByte();
				// Running out of input before the limit is an error here, whereas in the unbounded
				// overload -1 simply ends the message.
				if (b == -1)
					throw new System.IO.EndOfStreamException();

				switch (b)
				{
					case 8:
						instance.OpType = (EMOJ_SHOP_OP)(int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.LikeID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
		public static CG_EMOJ_SHOP_REQ DeserializeLength(Stream stream, int length, CG_EMOJ_SHOP_REQ instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				
				int b = stream.ReadByte();
				if (b == -1)
					throw new System.IO.EndOfStreamException();

				switch (b)
				{
					case 8:
						instance.OpType = (EMOJ_SHOP_OP)(int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.LikeID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}

		public static void Serialize(Stream stream, CG_EMOJ_SHOP_REQ instance)
		{
			// OpType is written without checking has_OpType, so an instance whose OpType was never
			// set still sends field 1 with value 0.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.OpType);

			if (instance.has_ID)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ID);
			}

			if (instance.has_LikeID)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.LikeID);
			}


		}
		
		public static byte[] SerializeToBytes(CG_EMOJ_SHOP_REQ instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_EMOJ_SHOP_REQ instance)
		{
			// The body is built in memory first because its byte count has to be written as the
			// varint prefix ahead of the body.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
