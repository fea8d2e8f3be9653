/*
 * Reads and writes one protocol buffer message holding two repeated nested records and two int
 * fields, using the ProtocolParser helpers for varints and keys. Each deserialize overload ends in
 * one of three loops that differ only in where they stop: at end of stream, at a varint length
 * prefix read first, or at a caller-given length. Each loop switches on the one-byte key. It
 * appends repeated elements to the instance's lists and overwrites scalars through the property
 * setters, which also raise the matching has_ flags. Serialize writes fields in field-number
 * order, and SerializeLengthDelimited puts the output's length in front so
 * DeserializeLengthDelimited can read it back.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Presence of each field is tracked by a private bool that only the property setter turns on,
	/// and the has_ getters expose it. Serialize consults only has_Useless to decide whether to
	/// emit a field.
	/// </summary>
	[global::System.Serializable]
	public class GC_PIECE_SYNC_RET
	{
		public bool has_Items
		{
			get{ return m_isHave_Items;}
		}
		
		private bool m_isHave_Items;
		/// <summary>
		/// Starts as an empty list, so the null checks in the deserialize loops replace it only
		/// after a caller has assigned null. has_Items stays false until the setter runs.
		/// </summary>
		private List<_DBPieceDonateItem> m_Items = new List<_DBPieceDonateItem>();
		public bool has_UserInfos
		{
			get{ return m_isHave_UserInfos;}
		}
		
		private bool m_isHave_UserInfos;
		private List<_DBPieceDonateUserInfo> m_UserInfos = new List<_DBPieceDonateUserInfo>();
		public bool has_Useless
		{
			get{ return m_isHave_Useless;}
		}
		
		private bool m_isHave_Useless;
		private int m_Useless;
		public bool has_DonateToday
		{
			get{ return m_isHave_DonateToday;}
		}
		
		private bool m_isHave_DonateToday;
		private int m_DonateToday;
		public GC_PIECE_SYNC_RET()
		{
		}
		
		public static GC_PIECE_SYNC_RET Deserialize(Stream stream)
		{
			GC_PIECE_SYNC_RET instance = new GC_PIECE_SYNC_RET();
			GC_PIECE_SYNC_RET.Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_PIECE_SYNC_RET DeserializeLengthDelimited(Stream stream)
		{
			GC_PIECE_SYNC_RET instance = new GC_PIECE_SYNC_RET();
			GC_PIECE_SYNC_RET.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_PIECE_SYNC_RET DeserializeLength(Stream stream, int length)
		{
			GC_PIECE_SYNC_RET instance = new GC_PIECE_SYNC_RET();
			GC_PIECE_SYNC_RET.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the buffer in a MemoryStream and reads until its end, so the whole array must be
		/// exactly one message with no length prefix.
		/// </summary>
		public static GC_PIECE_SYNC_RET Deserialize(byte[] buffer)
		{
			GC_PIECE_SYNC_RET instance = new GC_PIECE_SYNC_RET();
			using (var ms = new MemoryStream(buffer))
				GC_PIECE_SYNC_RET.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads into a caller-supplied instance: repeated elements are appended to its existing
		/// lists, and scalars absent from the buffer keep their previous values.
		/// </summary>
		public static GC_PIECE_SYNC_RET Deserialize(byte[] buffer, GC_PIECE_SYNC_RET instance)
		{
			using (var ms = new MemoryStream(buffer))
				GC_PIECE_SYNC_RET.Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_PIECE_SYNC_RET Deserialize(Stream stream, GC_PIECE_SYNC_RET instance)
		{
			if(instance.Items == null)
				instance.Items = new List<_DBPieceDonateItem>();
			if(instance.UserInfos == null)
				instance.UserInfos = new List<_DBPieceDonateUserInfo>();
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
					break;
				// A key byte is field number times 8 plus wire type. For example, 10 is field 1
				// with wire type 2 (length-delimited) and 24 is field 3 with wire type 0 (varint).
				switch (key)
				{
					case 10:
						instance.Items.Add(_DBPieceDonateItem.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						instance.UserInfos.Add(_DBPieceDonateUserInfo.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						// The varint is read as 64 bits and truncated to int. A negative value
						// that Serialize wrote as a sign-extended ulong, e.g. -1 as
						// 0xFFFFFFFFFFFFFFFF, comes back as -1.
						instance.Useless = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.DonateToday = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Unknown keys, including multi-byte ones, are decoded in full and their
						// data skipped, so messages with extra fields still parse. Field 0 cannot
						// occur in valid data and aborts the read.
						Key keyStruct = ProtocolParser.ReadKey((byte)key, stream);
						uint field = keyStruct.Field;
						if (field == 0u)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, keyStruct);
						continue;
				}
			}
			
			return instance;
		}
		
		public static GC_PIECE_SYNC_RET DeserializeLengthDelimited(Stream stream, GC_PIECE_SYNC_RET instance)
		{
			if(instance.Items == null)
				instance.Items = new List<_DBPieceDonateItem>();
			if(instance.UserInfos == null)
				instance.UserInfos = new List<_DBPieceDonateUserInfo>();
			// The prefix counts the bytes after itself, so adding Position gives the absolute end.
			// For example, a prefix of 12 that leaves Position at 5 gives a limit of 17. The
			// stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					case 10:
						instance.Items.Add(_DBPieceDonateItem.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						instance.UserInfos.Add(_DBPieceDonateUserInfo.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.Useless = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.DonateToday = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key keyStruct = ProtocolParser.ReadKey((byte)key, stream);
						uint field = keyStruct.Field;
						if (field == 0u)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, keyStruct);
						continue;
				}
			}
			// A field that ran past the limit leaves Position beyond it. This check turns that
			// into an error instead of consuming part of whatever follows.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static GC_PIECE_SYNC_RET DeserializeLength(Stream stream, int length, GC_PIECE_SYNC_RET instance)
		{
			if(instance.Items == null)
				instance.Items = new List<_DBPieceDonateItem>();
			if(instance.UserInfos == null)
				instance.UserInfos = new List<_DBPieceDonateUserInfo>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					case 10:
						instance.Items.Add(_DBPieceDonateItem.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						instance.UserInfos.Add(_DBPieceDonateUserInfo.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.Useless = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.DonateToday = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key keyStruct = ProtocolParser.ReadKey((byte)key, stream);
						uint field = keyStruct.Field;
						if (field == 0u)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, keyStruct);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(Stream stream, GC_PIECE_SYNC_RET instance)
		{
			if (instance.Items != null)
			{
				foreach(_DBPieceDonateItem element in instance.Items)
				{
					// Each element is serialized into a temporary MemoryStream first, because its
					// length must be written before its bytes. GetBuffer avoids a copy but can
					// return an array longer than the data, hence the explicit ms.Length.
					stream.WriteByte(10);
					using(var ms = new MemoryStream())
					{
						_DBPieceDonateItem.Serialize(ms, element);
						ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
						stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
					}
				}
			}
			if (instance.UserInfos != null)
			{
				foreach(_DBPieceDonateUserInfo element in instance.UserInfos)
				{
					stream.WriteByte(18);
					using(var ms = new MemoryStream())
					{
						_DBPieceDonateUserInfo.Serialize(ms, element);
						ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
						stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
					}
				}
			}
			// Useless is written only when set, while DonateToday below is written
			// unconditionally. A never-set DonateToday therefore goes out as 0, and a reader sees
			// has_DonateToday true.
			if(instance.has_Useless)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, ((ulong)instance.Useless));
			}
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.DonateToday));
		}
		
		public static byte[] SerializeToBytes(GC_PIECE_SYNC_RET instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_PIECE_SYNC_RET.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_PIECE_SYNC_RET instance)
		{
			byte[] buffer = GC_PIECE_SYNC_RET.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public List<_DBPieceDonateItem> Items
		{
			get{ return m_Items; }
			set{ 
				m_Items = value;
				m_isHave_Items = true;
			}
		}
		
		public List<_DBPieceDonateUserInfo> UserInfos
		{
			get{ return m_UserInfos; }
			set{ 
				m_UserInfos = value;
				m_isHave_UserInfos = true;
			}
		}
		
		public int Useless
		{
			get{ return m_Useless; }
			set{ 
				m_Useless = value;
				m_isHave_Useless = true;
			}
		}
		
		public int DonateToday
		{
			get{ return m_DonateToday; }
			set{ 
				m_DonateToday = value;
				m_isHave_DonateToday = true;
			}
		}
	}
	
}
