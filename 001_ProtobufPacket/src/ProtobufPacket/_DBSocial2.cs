/*
 * Reads and writes a protocol-buffer message with four repeated fields and one embedded message.
 * Fields 1, 3 and 5 are lists of 64-bit ids, field 4 is a list of embedded mails, and field 2 is a
 * single nested guild-message record. Each id is stored unpacked, as its own key byte and varint,
 * and each embedded value as a key, a length varint and a body. The three stream readers share one
 * switch over the five known key bytes and differ only in where they stop, while the byte-array
 * and instance-less overloads only wrap them. Serialize and the readers must use the same key
 * bytes for data to round-trip.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket 
{
	[Serializable]
	public class _DBSocial2 
	{
		public _DBSocial2() 
		{
		}

		private bool m_isHave_recommendGuidHistory = false;
		/// <summary>
		/// Each id list starts empty rather than null. Ids read from the stream are added with Add,
		/// which leaves the has_ flag false, and Serialize writes whatever the list holds
		/// regardless of that flag.
		/// </summary>
		private List<ulong> m_recommendGuidHistory = new List<ulong>();
		public List<ulong> recommendGuidHistory
		{
			get { return m_recommendGuidHistory; }
			set { m_recommendGuidHistory = value; m_isHave_recommendGuidHistory = true; }
		}
		public bool has_recommendGuidHistory
		{
			get { return m_isHave_recommendGuidHistory; }
		}
		private bool m_isHave_guildMessage = false;

		/// <summary>
		/// Null means absent: Serialize checks this reference, not has_guildMessage.
		/// </summary>
		private _DBGuildMessages m_guildMessage = null;
		public _DBGuildMessages guildMessage
		{
			get { return m_guildMessage; }
			set { m_guildMessage = value; m_isHave_guildMessage = true; }
		}
		public bool has_guildMessage
		{
			get { return m_isHave_guildMessage; }
		}
		private bool m_isHave_evaluateLikeGuids = false;
		private List<ulong> m_evaluateLikeGuids = new List<ulong>();
		public List<ulong> evaluateLikeGuids
		{
			get { return m_evaluateLikeGuids; }
			set { m_evaluateLikeGuids = value; m_isHave_evaluateLikeGuids = true; }
		}
		public bool has_evaluateLikeGuids
		{
			get { return m_isHave_evaluateLikeGuids; }
		}
		private bool m_isHave_mails = false;
		private List<_Mail> m_mails = new List<_Mail>();
		public List<_Mail> mails
		{
			get { return m_mails; }
			set { m_mails = value; m_isHave_mails = true; }
		}
		public bool has_mails
		{
			get { return m_isHave_mails; }
		}
		private bool m_isHave_mailRecvGuid = false;
		private List<ulong> m_mailRecvGuid = new List<ulong>();
		public List<ulong> mailRecvGuid
		{
			get { return m_mailRecvGuid; }
			set { m_mailRecvGuid = value; m_isHave_mailRecvGuid = true; }
		}
		public bool has_mailRecvGuid
		{
			get { return m_isHave_mailRecvGuid; }
		}

		public static _DBSocial2 Deserialize(Stream stream)
		{
			_DBSocial2 instance = new _DBSocial2();
			Deserialize(stream, instance);
			return instance;
		}

		public static _DBSocial2 DeserializeLengthDelimited(Stream stream)
		{
			_DBSocial2 instance = new _DBSocial2();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _DBSocial2 DeserializeLength(Stream stream, int length)
		{
			_DBSocial2 instance = new _DBSocial2();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _DBSocial2 Deserialize(byte[] buffer)
		{
			_DBSocial2 instance = new _DBSocial2();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the given instance: ids and mails are appended to the existing lists, and a
		/// field-2 record is folded into the existing one, so reusing an instance without clearing
		/// it grows the lists.
		/// </summary>
		public static _DBSocial2 Deserialize(byte[] buffer, _DBSocial2 instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _DBSocial2 Deserialize(Stream stream, _DBSocial2 instance)
		{
			// All four lists are restored if a caller has set them to null, because the cases
			// below call Add on each.
			if(instance.recommendGuidHistory == null)
				instance.recommendGuidHistory = new List<ulong>();
			if(instance.evaluateLikeGuids == null)
				instance.evaluateLikeGuids = new List<ulong>();
			if(instance.mails == null)
				instance.mails = new List<_Mail>();
			if(instance.mailRecvGuid == null)
				instance.mailRecvGuid = new List<ulong>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Key bytes are field*8 + wire type: 8 is field 1 varint, 18 is field 2
				// length-delimited (2*8+2), 24 is field 3 varint, 34 is field 4 length-delimited,
				// and 40 is field 5 varint.
				switch (keyByte)
				{
					case 8:
						// Each key carries one id, and repeated keys append in stream order; an id
						// near 2^64 can take up to ten varint bytes.
						instance.recommendGuidHistory.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 18:
						// A repeated field 2 merges into the record already read rather than
						// replacing it.
						if(instance.guildMessage == null)
							instance.guildMessage = _DBGuildMessages.DeserializeLengthDelimited(stream);
						else
							_DBGuildMessages.DeserializeLengthDelimited(stream, instance.guildMessage);
						continue;
					case 24:
						instance.evaluateLikeGuids.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 34:
						instance.mails.Add(_Mail.DeserializeLengthDelimited(stream));
						continue;
					case 40:
						instance.mailRecvGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
				}
				
				// Any other key byte, including 10 if field 1 arrived in packed form, is decoded
				// as a general key and its bytes skipped, adding nothing to the lists; field 0 is
				// rejected as corrupt.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					default:
					if(key.Field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}

		public static _DBSocial2 DeserializeLengthDelimited(Stream stream, _DBSocial2 instance)
		{
			if(instance.recommendGuidHistory == null)
				instance.recommendGuidHistory = new List<ulong>();
			if(instance.evaluateLikeGuids == null)
				instance.evaluateLikeGuids = new List<ulong>();
			if(instance.mails == null)
				instance.mails = new List<_Mail>();
			if(instance.mailRecvGuid == null)
				instance.mailRecvGuid = new List<ulong>();
			// The varint prefix gives the body length, made absolute by adding the position just
			// after it: prefix 30 read at position 4 gives limit 34. The loop needs a stream whose
			// Position can be read.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Within a declared length, an early end of stream means truncated input and
				// throws; the unbounded reader treats the same event as the normal end.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.recommendGuidHistory.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 18:
						if(instance.guildMessage == null)
							instance.guildMessage = _DBGuildMessages.DeserializeLengthDelimited(stream);
						else
							_DBGuildMessages.DeserializeLengthDelimited(stream, instance.guildMessage);
						continue;
					case 24:
						instance.evaluateLikeGuids.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 34:
						instance.mails.Add(_Mail.DeserializeLengthDelimited(stream));
						continue;
					case 40:
						instance.mailRecvGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					default:
					if(key.Field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			// A value whose encoding runs past the limit stops the loop with Position beyond it,
			// and this check turns that into an error.
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
		
			return instance;
		}

		public static _DBSocial2 DeserializeLength(Stream stream, int length, _DBSocial2 instance)
		{
			if(instance.recommendGuidHistory == null)
				instance.recommendGuidHistory = new List<ulong>();
			if(instance.evaluateLikeGuids == null)
				instance.evaluateLikeGuids = new List<ulong>();
			if(instance.mails == null)
				instance.mails = new List<_Mail>();
			if(instance.mailRecvGuid == null)
				instance.mailRecvGuid = new List<ulong>();
			// The caller gives the body length directly; no prefix is read from the stream.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.recommendGuidHistory.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 18:
						if(instance.guildMessage == null)
							instance.guildMessage = _DBGuildMessages.DeserializeLengthDelimited(stream);
						else
							_DBGuildMessages.DeserializeLengthDelimited(stream, instance.guildMessage);
						continue;
					case 24:
						instance.evaluateLikeGuids.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 34:
						instance.mails.Add(_Mail.DeserializeLengthDelimited(stream));
						continue;
					case 40:
						instance.mailRecvGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					default:
					if(key.Field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
		
			return instance;
		}
		
		/// <summary>
		/// Writes fields in field-number order; a null instance fails on the first property read,
		/// while null or empty lists write nothing.
		/// </summary>
		public static void Serialize(Stream stream, _DBSocial2 instance)
		{
			if(instance.recommendGuidHistory != null)
			{
				foreach(var element in instance.recommendGuidHistory)
				{
					stream.WriteByte(8);
					// Each id gets its own key byte, so a list of three ids writes 8 three times,
					// each followed by that id's varint.
					ProtocolParser.WriteUInt64(stream, element);
				}
			}
		
			if(instance.guildMessage != null)
			{
				stream.WriteByte(18);
				// The nested record goes to a scratch stream first so its length can be written
				// ahead of it; a 12-byte record is written as 18, then 12, then those 12 bytes.
				using(var ms = new MemoryStream())
				{
					_DBGuildMessages.Serialize(ms, instance.guildMessage);
					uint _size = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, _size);
					ms.WriteTo(stream);
				}
			}
			if(instance.evaluateLikeGuids != null)
			{
				foreach(var element in instance.evaluateLikeGuids)
				{
					stream.WriteByte(24);
					ProtocolParser.WriteUInt64(stream, element);
				}
			}
			if(instance.mails != null)
			{
				foreach(var element in instance.mails)
				{
					stream.WriteByte(34);
					using(var ms = new MemoryStream())
					{
						_Mail.Serialize(ms, element);
						uint _size = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, _size);
						ms.WriteTo(stream);
					}
				}
			}
			if(instance.mailRecvGuid != null)
			{
				foreach(var element in instance.mailRecvGuid)
				{
					stream.WriteByte(40);
					ProtocolParser.WriteUInt64(stream, element);
				}
			}
		}
		
		/// <summary>
		/// Returns the bare message with no length prefix; an instance with all lists empty and no
		/// guild message yields an empty array.
		/// </summary>
		public static byte[] SerializeToBytes(_DBSocial2 instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Puts a varint byte count in front of the whole message, the form the length-delimited
		/// reader expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _DBSocial2 instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			uint _size = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, _size);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
