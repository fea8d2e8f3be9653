/*
 * Reads and writes a protocol buffers message made only of five repeated lists of nested snapshot
 * messages, on field numbers 1 to 5. The deserialize loops match a one-byte key per list and pass
 * the stream to that element type's DeserializeLengthDelimited, which starts at the element's
 * length prefix. Serialize mirrors this by encoding each element into a scratch MemoryStream, so
 * that its byte length can be written ahead of it. Because every field is repeated, reading into
 * an existing instance appends to its lists instead of replacing them.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _TLogSnapshot_tf
	{
		/// <summary>
		/// Presence flags change only when a list is replaced through its setter. Add on the
		/// existing lists leaves them false, and Serialize goes by null checks and list contents,
		/// not by these flags.
		/// </summary>
		private bool m_isHave_playerInfos;
		private bool m_isHave_cardInfos;
		private bool m_isHave_quartzInfos;
		private bool m_isHave_groupInfos;
		private bool m_isHave_jalvanoChardata;
		/// <summary>
		/// Lists start empty so deserialization can append to them directly.
		/// </summary>
		private List<_DBTLogPlayerSnapshot> m_playerInfos = new List<_DBTLogPlayerSnapshot>();
		private List<_DBTLogCardSnapshot> m_cardInfos = new List<_DBTLogCardSnapshot>();
		private List<_DBTLogQuartzSnapshot> m_quartzInfos = new List<_DBTLogQuartzSnapshot>();
		private List<_DBTLogBattleGroupSnapshot> m_groupInfos = new List<_DBTLogBattleGroupSnapshot>();
		private List<_DBTLogChardataSnapshot> m_jalvanoChardata = new List<_DBTLogChardataSnapshot>();

		public _TLogSnapshot_tf()
		{
			
		}
		
		/// <summary>
		/// This is an unbounded read that consumes fields up to the end of the stream.
		/// </summary>
		public static _TLogSnapshot_tf Deserialize(Stream stream)
		{
			_TLogSnapshot_tf instance = new _TLogSnapshot_tf();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads a varint length prefix first and stops exactly at the end of that body.
		/// </summary>
		public static _TLogSnapshot_tf DeserializeLengthDelimited(Stream stream)
		{
			_TLogSnapshot_tf instance = new _TLogSnapshot_tf();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _TLogSnapshot_tf DeserializeLength(Stream stream, int length)
		{
			_TLogSnapshot_tf instance = new _TLogSnapshot_tf();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _TLogSnapshot_tf Deserialize(byte[] buffer)
		{
			_TLogSnapshot_tf instance = new _TLogSnapshot_tf();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Appends the parsed elements to the lists of the given instance, keeping any elements it
		/// already held.
		/// </summary>
		public static _TLogSnapshot_tf Deserialize(byte[] buffer, _TLogSnapshot_tf instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _TLogSnapshot_tf Deserialize(Stream stream, _TLogSnapshot_tf instance)
		{
			// A setter may have stored null, so these checks restore empty lists before any Add.
			// Because restoring goes through the setter, only lists that were null end up with
			// their has_ flag set.
			if(instance.playerInfos == null)
				instance.playerInfos = new List<_DBTLogPlayerSnapshot>();
			if(instance.cardInfos == null)
				instance.cardInfos = new List<_DBTLogCardSnapshot>();
			if(instance.quartzInfos == null)
				instance.quartzInfos = new List<_DBTLogQuartzSnapshot>();
			if(instance.groupInfos == null)
				instance.groupInfos = new List<_DBTLogBattleGroupSnapshot>();
			if(instance.jalvanoChardata == null)
				instance.jalvanoChardata = new List<_DBTLogChardataSnapshot>();
			while (true)
			{
				int field = stream.ReadByte();
				switch (field)
				{
					case -1:
						return instance;
					// Every key here has wire type 2: 10, 18, 26, 34 and 42 are fields 1 to 5, and
					// each value is one length-prefixed nested message. A key may occur any number
					// of times, and each occurrence adds one element.
					case 10:
					    // The nested reader is called right after the key, so it begins at the
					    // element's own length prefix.
					    instance.playerInfos.Add(_DBTLogPlayerSnapshot.DeserializeLengthDelimited(stream));
						continue;
					case 18:
					    instance.cardInfos.Add(_DBTLogCardSnapshot.DeserializeLengthDelimited(stream));
						continue;
					case 26:
					    instance.quartzInfos.Add(_DBTLogQuartzSnapshot.DeserializeLengthDelimited(stream));
						continue;
					case 34:
					    instance.groupInfos.Add(_DBTLogBattleGroupSnapshot.DeserializeLengthDelimited(stream));
						continue;
					case 42:
					    instance.jalvanoChardata.Add(_DBTLogChardataSnapshot.DeserializeLengthDelimited(stream));
						continue;
					default:
					
						// Unknown keys, including multi-byte keys for fields above 15, are decoded
						// and their values skipped. Field 0 signals bytes that are not a valid
						// key.
						Key key = ProtocolParser.ReadKey((byte)field, stream);
						uint id = key.Field;
						if(id == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		}

		public static _TLogSnapshot_tf DeserializeLengthDelimited(Stream stream, _TLogSnapshot_tf instance)
		{
			if(instance.playerInfos == null)
				instance.playerInfos = new List<_DBTLogPlayerSnapshot>();
			if(instance.cardInfos == null)
				instance.cardInfos = new List<_DBTLogCardSnapshot>();
			if(instance.quartzInfos == null)
				instance.quartzInfos = new List<_DBTLogQuartzSnapshot>();
			if(instance.groupInfos == null)
				instance.groupInfos = new List<_DBTLogBattleGroupSnapshot>();
			if(instance.jalvanoChardata == null)
				instance.jalvanoChardata = new List<_DBTLogChardataSnapshot>();
			long length = ProtocolParser.ReadUInt32(stream);
			// The nested readers share this stream. If a nested element reads beyond this limit,
			// the boundary check below throws.
			long limit = stream.Position + length;
			while(true)
			{
				// An exact match ends the message. Overshooting means the last element crossed the
				// outer boundary.
				if (stream.Position >= limit){
					if (stream.Position == limit)
						return instance;
		
					throw new InvalidOperationException("Read past max limit");
				}
				int field = stream.ReadByte();
				switch (field)
				{
					// Reaching end of stream before the limit means the body was shorter than its
					// prefix claimed.
					case -1:
						throw new EndOfStreamException();
					case 10:
					    instance.playerInfos.Add(_DBTLogPlayerSnapshot.DeserializeLengthDelimited(stream));
						continue;
					case 18:
					    instance.cardInfos.Add(_DBTLogCardSnapshot.DeserializeLengthDelimited(stream));
						continue;
					case 26:
					    instance.quartzInfos.Add(_DBTLogQuartzSnapshot.DeserializeLengthDelimited(stream));
						continue;
					case 34:
					    instance.groupInfos.Add(_DBTLogBattleGroupSnapshot.DeserializeLengthDelimited(stream));
						continue;
					case 42:
					    instance.jalvanoChardata.Add(_DBTLogChardataSnapshot.DeserializeLengthDelimited(stream));
						continue;
					default:
					
						Key key = ProtocolParser.ReadKey((byte)field, stream);
						uint id = key.Field;
						if(id == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		}

		public static _TLogSnapshot_tf DeserializeLength(Stream stream, int length, _TLogSnapshot_tf instance)
		{
			if(instance.playerInfos == null)
				instance.playerInfos = new List<_DBTLogPlayerSnapshot>();
			if(instance.cardInfos == null)
				instance.cardInfos = new List<_DBTLogCardSnapshot>();
			if(instance.quartzInfos == null)
				instance.quartzInfos = new List<_DBTLogQuartzSnapshot>();
			if(instance.groupInfos == null)
				instance.groupInfos = new List<_DBTLogBattleGroupSnapshot>();
			if(instance.jalvanoChardata == null)
				instance.jalvanoChardata = new List<_DBTLogChardataSnapshot>();
			// The caller's length takes the place of the prefix; otherwise this matches
			// DeserializeLengthDelimited.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit){
					if (stream.Position == limit)
						return instance;
		
					throw new InvalidOperationException("Read past max limit");
				}
				int field = stream.ReadByte();
				switch (field)
				{
					case -1:
						throw new EndOfStreamException();
					case 10:
					    instance.playerInfos.Add(_DBTLogPlayerSnapshot.DeserializeLengthDelimited(stream));
						continue;
					case 18:
					    instance.cardInfos.Add(_DBTLogCardSnapshot.DeserializeLengthDelimited(stream));
						continue;
					case 26:
					    instance.quartzInfos.Add(_DBTLogQuartzSnapshot.DeserializeLengthDelimited(stream));
						continue;
					case 34:
					    instance.groupInfos.Add(_DBTLogBattleGroupSnapshot.DeserializeLengthDelimited(stream));
						continue;
					case 42:
					    instance.jalvanoChardata.Add(_DBTLogChardataSnapshot.DeserializeLengthDelimited(stream));
						continue;
					default:
					
						Key key = ProtocolParser.ReadKey((byte)field, stream);
						uint id = key.Field;
						if(id == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		}
		
		/// <summary>
		/// Lists are written in field order, each element as its key, a varint length and the body.
		/// A null or empty list writes nothing.
		/// </summary>
		public static void Serialize(Stream stream, _TLogSnapshot_tf instance)
		{
			if(instance.playerInfos != null)
			{
				foreach(var element in instance.playerInfos)
				{
					stream.WriteByte(10);
					// A fresh scratch stream for each element yields that element's exact byte
					// count before any of it reaches the output.
					using (var ms = new MemoryStream())
					{
					    _DBTLogPlayerSnapshot.Serialize(ms, element);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						// GetBuffer returns the internal array, which can be longer than the data
						// written, so only the first length bytes are copied. For example, 37
						// bytes written into a larger buffer copies 37.
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
			if(instance.cardInfos != null)
			{
				foreach(var element in instance.cardInfos)
				{
					stream.WriteByte(18);
					using (var ms = new MemoryStream())
					{
					    _DBTLogCardSnapshot.Serialize(ms, element);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
			if(instance.quartzInfos != null)
			{
				foreach(var element in instance.quartzInfos)
				{
					stream.WriteByte(26);
					using (var ms = new MemoryStream())
					{
					    _DBTLogQuartzSnapshot.Serialize(ms, element);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
			if(instance.groupInfos != null)
			{
				foreach(var element in instance.groupInfos)
				{
					stream.WriteByte(34);
					using (var ms = new MemoryStream())
					{
					    _DBTLogBattleGroupSnapshot.Serialize(ms, element);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
			if(instance.jalvanoChardata != null)
			{
				foreach(var element in instance.jalvanoChardata)
				{
					stream.WriteByte(42);
					using (var ms = new MemoryStream())
					{
					    _DBTLogChardataSnapshot.Serialize(ms, element);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
		}
		/// <summary>
		/// ToArray trims the result to the written bytes, unlike GetBuffer in Serialize.
		/// </summary>
		public static byte[] SerializeToBytes(_TLogSnapshot_tf instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, _TLogSnapshot_tf instance)
		{
			// The message is serialized in full first so that its total length can precede the
			// body.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
		/// <summary>
		/// Reports only whether the setter was used, not whether the list holds any elements.
		/// </summary>
		public bool has_playerInfos
		{
			get{ return m_isHave_playerInfos; }
		}

		public List<_DBTLogPlayerSnapshot> playerInfos
		{
			get{ return m_playerInfos; }
			set
			{
				m_playerInfos = value;
				m_isHave_playerInfos = true;
			}
		}
		public bool has_cardInfos
		{
			get{ return m_isHave_cardInfos; }
		}

		public List<_DBTLogCardSnapshot> cardInfos
		{
			get{ return m_cardInfos; }
			set
			{
				m_cardInfos = value;
				m_isHave_cardInfos = true;
			}
		}
		public bool has_quartzInfos
		{
			get{ return m_isHave_quartzInfos; }
		}

		public List<_DBTLogQuartzSnapshot> quartzInfos
		{
			get{ return m_quartzInfos; }
			set
			{
				m_quartzInfos = value;
				m_isHave_quartzInfos = true;
			}
		}
		public bool has_groupInfos
		{
			get{ return m_isHave_groupInfos; }
		}

		public List<_DBTLogBattleGroupSnapshot> groupInfos
		{
			get{ return m_groupInfos; }
			set
			{
				m_groupInfos = value;
				m_isHave_groupInfos = true;
			}
		}
		public bool has_jalvanoChardata
		{
			get{ return m_isHave_jalvanoChardata; }
		}

		public List<_DBTLogChardataSnapshot> jalvanoChardata
		{
			get{ return m_jalvanoChardata; }
			set
			{
				m_jalvanoChardata = value;
				m_isHave_jalvanoChardata = true;
			}
		}
	}
}
