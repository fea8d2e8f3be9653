/*
 * Reads and writes _ReportUserOnlineList messages in the protocol buffers wire format through the
 * SilentOrbit ProtocolParser helpers. A message holds a varint type code, a repeated nested
 * _ReportUserOnlineInfo and an optional integer. Every Deserialize overload funnels into one of
 * three identical read loops that differ only in where they stop: at end of stream, at a varint
 * length prefix, or at a length the caller passes. Serialize writes the mirror image, and each
 * property setter raises a presence flag.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code


using System;
using System.Collections.Generic;

namespace ProtobufPacket
{

	/// <summary>
	// _ReportUserOnlineList
	/// </summary>
	[global::System.Serializable]
	public class _ReportUserOnlineList {
		public _ReportUserOnlineList() {}
		public static _ReportUserOnlineList Deserialize(global::System.IO.Stream stream)
		{
			_ReportUserOnlineList instance = new _ReportUserOnlineList();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Decoding casts the wire number without checking it, so 7 yields an unnamed ReportType;
		/// the field's default of 0 is unnamed too.
		/// </summary>
		public enum ReportType
		{
			Login = 1,
			Online = 2,
			Logout = 3
		}
		
		public static _ReportUserOnlineList DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_ReportUserOnlineList instance = new _ReportUserOnlineList();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _ReportUserOnlineList DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_ReportUserOnlineList instance = new _ReportUserOnlineList();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _ReportUserOnlineList Deserialize(byte[] buffer)
		{
			_ReportUserOnlineList instance = new _ReportUserOnlineList();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _ReportUserOnlineList Deserialize(byte[] buffer, _ReportUserOnlineList instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _ReportUserOnlineList Deserialize(global::System.IO.Stream stream, _ReportUserOnlineList instance)
		{
			// Defaulting to Login also raises has_reportType, so a decoded message always reports
			// this field as present even when the bytes have no key 8.
			instance.reportType = ReportType.Login;
			// Entries are appended, so decoding twice into one instance accumulates them; platid
			// keeps an earlier value unless the bytes overwrite it.
			if(instance.infolist == null)
				instance.infolist = new List<_ReportUserOnlineInfo>();
			while (true)
			{
				// With no limit, this loop reads to end of stream and treats every remaining byte
				// as part of this one message.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// A key byte is (field << 3) | wire type: 8 is field 1 varint, 18 is field 2
				// length-delimited, and 24 is field 3 varint. Only fields 1 to 15 fit in one byte.
				switch (keyByte)
				{
					case 8:
						instance.reportType = (ReportType) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.infolist.Add(_ReportUserOnlineInfo.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						// The varint is truncated to 32 bits; -1, written sign-extended as a
						// ten-byte varint, casts back to -1.
						instance.platid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;

					
					default:
						// ReadKey completes multi-byte keys; field 0 cannot occur in valid data,
						// and any other unknown field is skipped by its wire type.
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;

				}
			}

			return instance;
		}

		public static _ReportUserOnlineList DeserializeLengthDelimited(global::System.IO.Stream stream, _ReportUserOnlineList instance)
		{
			instance.reportType = ReportType.Login;
			if(instance.infolist == null)
				instance.infolist = new List<_ReportUserOnlineInfo>();
			// Converts the prefix into an absolute end position: prefix 5 read at Position 0
			// leaves Position at 1 and limit at 6. The stream must support Position.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.reportType = (ReportType) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.infolist.Add(_ReportUserOnlineInfo.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.platid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;

					
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;

				}
			}

			// A field that ran over the limit leaves Position beyond it, and that case is rejected
			// here.
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static _ReportUserOnlineList DeserializeLength(global::System.IO.Stream stream, int length, _ReportUserOnlineList instance)
		{
			instance.reportType = ReportType.Login;
			if(instance.infolist == null)
				instance.infolist = new List<_ReportUserOnlineInfo>();
			// No prefix is read; the limit is the current Position plus the caller's byte count.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.reportType = (ReportType) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.infolist.Add(_ReportUserOnlineInfo.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.platid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;

					
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;

				}
			}

			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}


		public static void Serialize(global::System.IO.Stream stream, _ReportUserOnlineList instance)
		{
			// Written whatever has_reportType says, so an instance that was never assigned a type
			// sends 0.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.reportType);
			if(instance.infolist != null)
			{
				foreach (_ReportUserOnlineInfo element in instance.infolist)
				{
					stream.WriteByte(18);
					// Serializing into a scratch stream first gives the length that the prefix
					// needs. GetBuffer can be longer than the data, hence only length bytes are
					// copied.
					using (var msTemp = new global::System.IO.MemoryStream())
					{
						_ReportUserOnlineInfo.Serialize(msTemp, element);
						uint length = (uint)msTemp.Length;
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
						stream.Write(msTemp.GetBuffer(), 0, (int)length);
					}
				}
			}
		
			// Only a platid that went through the setter is sent, so an assigned 0 goes out and an
			// unassigned one is omitted.
			if(instance.has_platid)
			{
				stream.WriteByte(24);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.platid);
			}
		}

		public static byte[] SerializeToBytes(_ReportUserOnlineList instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _ReportUserOnlineList instance)
		{
			// Writes the prefix, then the body, the layout DeserializeLengthDelimited reads: a
			// 3-byte body goes out as 0x03 followed by those 3 bytes.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	

		private bool m_isHave_reportType; 
		private ReportType m_reportType;
	
		public bool has_reportType		{ 
			get {
				return m_isHave_reportType;
			}
			 
		}
		public ReportType reportType
		{
			get
			{
				return this.m_reportType;
			}			
			set
			{
				this.m_reportType = value;
				this.m_isHave_reportType = true;
			}
		}

		/// <summary>
		/// Starts empty, so infolist is non-null. Adding items bypasses the setter and leaves
		/// has_infolist false, and Serialize ignores that flag anyway.
		/// </summary>
		private List<_ReportUserOnlineInfo> m_infolist = new List<_ReportUserOnlineInfo>();
		private bool m_isHave_infolist; 
	
		public bool has_infolist		{ 
			get {
				return m_isHave_infolist;
			}
			 
		}
		public List<_ReportUserOnlineInfo> infolist
		{
			get
			{
				return this.m_infolist;
			}			
			set
			{
				this.m_infolist = value;
				this.m_isHave_infolist = true;
			}
		}		


		private bool m_isHave_platid; 
		private int m_platid;
	
		public bool has_platid		{ 
			get {
				return m_isHave_platid;
			}
			 
		}
		public int platid
		{
			get
			{
				return this.m_platid;
			}			
			set
			{
				this.m_platid = value;
				this.m_isHave_platid = true;
			}
		}
	
	}
	
}

#endregion
#pragma warning restore 1591, 0612, 3021
