/*
 * Decodes and encodes a response holding an integer result code (tag 8) and a repeated list of
 * nested _TEAMINFO records (tag 18, one length-delimited entry per record). Each reader makes sure
 * the list exists, reads keys until end of stream or a position limit, and passes every nested
 * record to _TEAMINFO.DeserializeLengthDelimited, after which the outer loop resumes at the
 * current stream position. Serialize writes ret only when it has been set, and it frames each
 * record by first serializing it to a scratch stream to learn its size.
 */
using System;
namespace ProtobufPacket
{
	
	 [Serializable] 
	public class GC_TEAM_LIST
	{
		
		public GC_TEAM_LIST()
		{
		}
		public static GC_TEAM_LIST Deserialize(System.IO.Stream stream)
		{
			GC_TEAM_LIST instance = new GC_TEAM_LIST();
			Deserialize(stream, instance);
			return instance;
		}
		public static GC_TEAM_LIST DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_TEAM_LIST instance = new GC_TEAM_LIST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_TEAM_LIST DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_TEAM_LIST instance = new GC_TEAM_LIST();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_TEAM_LIST Deserialize(byte[] buffer)
		{
			GC_TEAM_LIST instance = new GC_TEAM_LIST();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_TEAM_LIST Deserialize(byte[] buffer, GC_TEAM_LIST instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// The list is created only when null, so decoding into an instance that already has
		/// records appends the new ones after them.
		/// </summary>
		public static GC_TEAM_LIST Deserialize(System.IO.Stream stream, GC_TEAM_LIST instance)
		{
			if(instance.info == null)
				instance.info = new System.Collections.Generic.List<_TEAMINFO>();
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
				switch (num)
				{
					case 8:
						instance.ret = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 18:
						// The nested reader receives the stream positioned at the record's length
						// prefix, which matches the prefix Serialize writes before each record's
						// bytes.
						instance.info.Add(_TEAMINFO.DeserializeLengthDelimited(stream));
					continue;
				}
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static GC_TEAM_LIST DeserializeLengthDelimited(System.IO.Stream stream, GC_TEAM_LIST instance)
		{
			if(instance.info == null)
				instance.info = new System.Collections.Generic.List<_TEAMINFO>();
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
				int num = stream.ReadByte();
				if (num == -1)
					throw new System.IO.EndOfStreamException();
				switch (num)
				{
					case 8:
						// The varint is read as 64 bits and truncated to int, so a negative ret
						// written as a sign-extended 64-bit value decodes back to the same number.
						instance.ret = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 18:
						instance.info.Add(_TEAMINFO.DeserializeLengthDelimited(stream));
					continue;
				}
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static GC_TEAM_LIST DeserializeLength(System.IO.Stream stream, int length, GC_TEAM_LIST instance)
		{
			if(instance.info == null)
				instance.info = new System.Collections.Generic.List<_TEAMINFO>();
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
				int num = stream.ReadByte();
				if (num == -1)
					throw new System.IO.EndOfStreamException();
				switch (num)
				{
					case 8:
						instance.ret = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 18:
						instance.info.Add(_TEAMINFO.DeserializeLengthDelimited(stream));
					continue;
				}
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static void Serialize(System.IO.Stream stream, GC_TEAM_LIST instance)
		{
			// ret is left out unless its setter has run, so a decoded instance that never saw tag
			// 8 re-encodes without it.
			if (instance.has_ret)
			{
				stream.WriteByte(8);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ret);
			}
			if(instance.info != null)
			{
				foreach (var element in instance.info)
				{
					stream.WriteByte(18);
					// The record must be fully encoded before its length is known, because the
					// length varint comes before the record bytes on the wire.
					using (var ms = new System.IO.MemoryStream())
					{
						_TEAMINFO.Serialize(ms, element);
						uint packedSize = (uint)ms.Length;
						SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, packedSize);
						// GetBuffer returns the stream's internal array, which can be longer than
						// the written data, so the count is limited to packedSize. For example, a
						// 10-byte record in a larger internal buffer writes only 10 bytes after
						// its prefix.
						stream.Write(ms.GetBuffer(), 0, (int)packedSize);
					}
				}
			}
		}
		public static byte[] SerializeToBytes(GC_TEAM_LIST instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_TEAM_LIST instance)
		{
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		private bool m_isHave_ret;
		private int m_ret;
		public bool has_ret
		{
			get{ return this.m_isHave_ret; }
		}
		public int ret
		{
			get { return this.m_ret; }
			set { this.m_ret = value; this.m_isHave_ret = true; }
		}
		private bool m_isHave_info;
		/// <summary>
		/// Starts as an empty list, so has_info is false on a fresh or decoded instance unless the
		/// setter is called. Serialize decides by the null check rather than by this flag.
		/// </summary>
		private System.Collections.Generic.List<_TEAMINFO> m_info = new System.Collections.Generic.List<_TEAMINFO>();
		public bool has_info
		{
			get{ return this.m_isHave_info; }
		}
		public System.Collections.Generic.List<_TEAMINFO> info
		{
			get { return this.m_info; }
			set { this.m_info = value; this.m_isHave_info = true; }
		}
	}
	
}
