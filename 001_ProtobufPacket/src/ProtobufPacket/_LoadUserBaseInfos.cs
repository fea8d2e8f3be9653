/*
 * Converts a message holding a finish flag and a list of nested user base info records to and from
 * the protocol buffers wire format. The three stream decoders share one loop and differ only in
 * where it stops: at the end of the stream, after a varint length prefix, or after a caller-given
 * length. Each list entry is read and written as its own length-prefixed nested message. Serialize
 * writes the flag only when has_isFinish is true.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class _LoadUserBaseInfos
	{
		/// <summary>
		/// Only the isFinish setter sets this flag. Every decoder calls that setter before reading,
		/// so a decoded instance always reports has_isFinish as true.
		/// </summary>
		private bool m_isHave_isFinish;
		
		private bool m_isFinish;
		
		private bool m_isHave_infos;
		
		/// <summary>
		/// default:System.Collections.Generic.List`1[ProtobufPacket._LoadUserBaseInfo]
		/// </summary>
		
		private List<_LoadUserBaseInfo> m_infos = new List<_LoadUserBaseInfo>();

		public static _LoadUserBaseInfos Deserialize(Stream stream)
		{
			_LoadUserBaseInfos instance = new _LoadUserBaseInfos();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static _LoadUserBaseInfos DeserializeLengthDelimited(Stream stream)
		{
			_LoadUserBaseInfos instance = new _LoadUserBaseInfos();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _LoadUserBaseInfos DeserializeLength(Stream stream, int length)
		{
			_LoadUserBaseInfos instance = new _LoadUserBaseInfos();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _LoadUserBaseInfos Deserialize(byte[] buffer)
		{
			_LoadUserBaseInfos instance = new _LoadUserBaseInfos();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static _LoadUserBaseInfos Deserialize(byte[] buffer, _LoadUserBaseInfos instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static _LoadUserBaseInfos Deserialize(Stream stream, _LoadUserBaseInfos instance)
		{
			// Resets the flag before reading, so an absent field 1 decodes as false. Because the
			// reset goes through the setter, Serialize on the result writes key 8 even when the
			// input had none. The infos list, by contrast, is appended to rather than cleared.
			instance.isFinish=false;
			if(instance.infos == null)
				instance.infos = new List<_LoadUserBaseInfo>();
			while (true)
			{
				int a_byte = stream.ReadByte();
				if (a_byte == -1)
					break;
				switch(a_byte)
				{
					// 8 is field 1 as a varint bool; 18 below is field 2, length-delimited, with
					// one nested record per key.
					case 8:
						instance.isFinish = ProtocolParser.ReadBool(stream);
						continue;
					case 18:
						instance.infos.Add(_LoadUserBaseInfo.DeserializeLengthDelimited(stream));
						continue;
					default:
						// Unknown keys are read in full and their values skipped; field number 0
						// is rejected.
						Key key = ProtocolParser.ReadKey((byte)a_byte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static _LoadUserBaseInfos DeserializeLengthDelimited(Stream stream, _LoadUserBaseInfos instance)
		{
			instance.isFinish=false;
			if(instance.infos == null)
				instance.infos = new List<_LoadUserBaseInfo>();
			// The limit is Position plus the varint prefix, so the stream must report Position.
			// For example, a prefix of 12 read at Position 3 stops at 15.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int a_byte = stream.ReadByte();
				if (a_byte == -1) 
					throw new EndOfStreamException ();
				switch(a_byte)
				{
					case 8:
						instance.isFinish = ProtocolParser.ReadBool(stream);
						continue;
					case 18:
						instance.infos.Add(_LoadUserBaseInfo.DeserializeLengthDelimited(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)a_byte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// Position past the limit means a nested record ran beyond the declared length.
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static _LoadUserBaseInfos DeserializeLength(Stream stream, int length, _LoadUserBaseInfos instance)
		{
			instance.isFinish=false;
			if(instance.infos == null)
				instance.infos = new List<_LoadUserBaseInfo>();
			// The caller supplies the length, so no prefix is read.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int a_byte = stream.ReadByte();
				if (a_byte == -1) 
					throw new EndOfStreamException ();
				switch(a_byte)
				{
					case 8:
						instance.isFinish = ProtocolParser.ReadBool(stream);
						continue;
					case 18:
						instance.infos.Add(_LoadUserBaseInfo.DeserializeLengthDelimited(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)a_byte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		
		public static void Serialize(Stream stream, _LoadUserBaseInfos instance)
		{
			// Written only when the flag is set, so a fresh instance omits it, while an explicitly
			// assigned false is still written.
			if (instance.has_isFinish)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteBool(stream, instance.isFinish);
			}
			if (instance.infos != null)
			{
				foreach(_LoadUserBaseInfo element in instance.infos)
				{
					stream.WriteByte(18);
					// Each record is serialized into a temporary stream to learn its length, which
					// is written as a varint before the record's bytes. Only msLen bytes of
					// GetBuffer are copied.
					using(var ms = new MemoryStream())
					{
						_LoadUserBaseInfo.Serialize(ms, element);
						uint msLen = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, msLen);
						stream.Write(ms.GetBuffer(), 0, (int)msLen);
					}
				}
			}
		}
		
		public static byte[] SerializeToBytes(_LoadUserBaseInfos instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Output is a varint length followed by the message bytes, the form
		/// DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _LoadUserBaseInfos instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_isFinish{get{return m_isHave_isFinish;}}
		
		public bool isFinish
		{
			get{return m_isFinish;}
			set
			{
				m_isFinish = value;
				m_isHave_isFinish =true;
			}
		}
		public bool has_infos{get{return m_isHave_infos;}}
		
		/// <summary>
		/// The decoders add to this list without calling the setter, so has_infos stays false after
		/// reading unless the list was null and got replaced.
		/// </summary>
		public List<_LoadUserBaseInfo> infos
		{
			get{return m_infos;}
			set
			{
				m_infos = value;
				m_isHave_infos =true;
			}
		}
	}
	
}
