/*
 * Reads and writes three protocol buffer messages over System.IO streams using the SilentOrbit
 * ProtocolParser. Two messages carry a repeated list of _RealtimeVoiceInfo entries, and one of
 * them also carries a 64-bit target id; the third carries two strings and an integer. Each class
 * pairs private value fields with has-flags that the property setters raise. The static
 * Deserialize methods fill an instance by reading one key byte at a time, handling known tags and
 * skipping unknown ones. Serialize writes only fields whose flag is set or whose reference is
 * non-null, and the length-delimited variants wrap that output in a varint byte-count prefix that
 * DeserializeLengthDelimited reads back.
 */
#pragma warning disable 1591

#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

//===========================
#region CG_SYNC_REALTIME_VOICE_INFO
namespace ProtobufPacket {
    /// <summary>
    /// Carries field 1, a target id encoded as an unsigned varint, and field 2, a repeated embedded
    /// _RealtimeVoiceInfo message. An instance is mutable and the Deserialize overloads fill it in
    /// place.
    /// </summary>
    [global::System.Serializable]
    public class CG_SYNC_REALTIME_VOICE_INFO {
        public CG_SYNC_REALTIME_VOICE_INFO() {
        }

        /// <summary>
        /// Only the targetGuid setter raises this flag, including when the value is 0, so Serialize
        /// can tell an explicit zero from an unset field.
        /// </summary>
        private bool m_isHave_targetGuid;
        private ulong m_targetGuid;

        /// <summary>
        /// Only the realTimeVoiceInfo setter raises this flag. The list initializer below and the
        /// Add calls made during parsing leave it false, and Serialize never consults it.
        /// </summary>
        private bool m_isHave_realTimeVoiceInfo;
        private List<_RealtimeVoiceInfo> m_realTimeVoiceInfo = new List<_RealtimeVoiceInfo>();

		#region Standard message serializer
		/// <summary>
		/// Parses everything up to the end of the stream into a new instance. For a message
		/// embedded among other data, use DeserializeLengthDelimited or DeserializeLength instead,
		/// because they stop at a byte limit.
		/// </summary>
		public static CG_SYNC_REALTIME_VOICE_INFO Deserialize(global::System.IO.Stream stream) {
			CG_SYNC_REALTIME_VOICE_INFO instance = new CG_SYNC_REALTIME_VOICE_INFO();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_SYNC_REALTIME_VOICE_INFO DeserializeLengthDelimited(global::System.IO.Stream stream) {
			CG_SYNC_REALTIME_VOICE_INFO instance = new CG_SYNC_REALTIME_VOICE_INFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_SYNC_REALTIME_VOICE_INFO DeserializeLength(global::System.IO.Stream stream, int length) {
			CG_SYNC_REALTIME_VOICE_INFO instance = new CG_SYNC_REALTIME_VOICE_INFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The MemoryStream wraps the buffer only for the parse and is disposed before the filled
		/// instance is returned.
		/// </summary>
		public static CG_SYNC_REALTIME_VOICE_INFO Deserialize(byte[] buffer)
		{
			CG_SYNC_REALTIME_VOICE_INFO instance = new CG_SYNC_REALTIME_VOICE_INFO();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills a caller-supplied instance. Scalar fields read from the buffer overwrite existing
		/// values, while list entries are appended to whatever the instance already holds.
		/// </summary>
		public static CG_SYNC_REALTIME_VOICE_INFO Deserialize(byte[] buffer, CG_SYNC_REALTIME_VOICE_INFO instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_SYNC_REALTIME_VOICE_INFO Deserialize(global::System.IO.Stream stream, CG_SYNC_REALTIME_VOICE_INFO instance) {
			// Replaces the list only when it was set to null through the setter; because this goes
			// through the setter, it also raises the has-flag. A null instance throws on this
			// first access.
			if(null == instance.realTimeVoiceInfo)
				instance.realTimeVoiceInfo = new List<_RealtimeVoiceInfo>();
			while (true)
			{
				// In this unbounded variant, ReadByte returning -1 at a key boundary is the normal
				// end of the message.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Fast path: a protobuf key is (field << 3) | wire type, so 8 is field 1 as a
				// varint and 18 is field 2 as length-delimited. Keys for fields above 15 take more
				// than one byte and never match here.
				switch (keyByte)
				{
					case 8:
						instance.targetGuid = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						// Each occurrence of key 18 appends one entry, so a message with three
						// field-2 records yields a list of three in wire order.
						instance.realTimeVoiceInfo.Add(_RealtimeVoiceInfo.DeserializeLengthDelimited(stream));
						continue;
				}
				
				
			    // For unknown keys, ReadKey completes the varint key starting from the byte
			    // already consumed, then SkipKey advances past the value according to its wire
			    // type, so unrecognised fields are ignored.
			    var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			    // Field number 0 is reserved in protobuf, so seeing it means the reader is
			    // misaligned with the data.
			    if (key.Field == 0)
			        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			    pb::ProtocolParser.SkipKey(stream, key);
			}
			


			return instance;
		}

		/// <summary>
		/// Reads the varint-length-prefixed form written by SerializeLengthDelimited. Each nested
		/// entry uses the same prefixed form, parsed through
		/// _RealtimeVoiceInfo.DeserializeLengthDelimited.
		/// </summary>
		public static CG_SYNC_REALTIME_VOICE_INFO DeserializeLengthDelimited(global::System.IO.Stream stream, CG_SYNC_REALTIME_VOICE_INFO instance) {
			if(null == instance.realTimeVoiceInfo)
				instance.realTimeVoiceInfo = new List<_RealtimeVoiceInfo>();
			// The varint prefix gives the body length in bytes, and the limit is taken after
			// reading it, so the prefix itself is not counted. Example: prefix byte 5 read at
			// position 0 leaves Position at 1 and the limit at 6. The stream must support
			// Position.
			long limit = (long)pb::ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Inside a bounded body, running out of data before the limit is an error rather
				// than a normal end.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.targetGuid = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.realTimeVoiceInfo.Add(_RealtimeVoiceInfo.DeserializeLengthDelimited(stream));
						continue;
				}
				
				
			    var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			    if (key.Field == 0)
			        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			    pb::ProtocolParser.SkipKey(stream, key);
			}
			

			// The loop stops once Position reaches or passes the limit, so a mismatch here means
			// the last field's value crossed the declared end.
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
		}

		public static CG_SYNC_REALTIME_VOICE_INFO DeserializeLength(global::System.IO.Stream stream, int length, CG_SYNC_REALTIME_VOICE_INFO instance) {
			if(null == instance.realTimeVoiceInfo)
				instance.realTimeVoiceInfo = new List<_RealtimeVoiceInfo>();
			// The caller supplies the body length instead of a prefix. With length 0 the loop is
			// skipped and the instance is returned unchanged.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.targetGuid = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.realTimeVoiceInfo.Add(_RealtimeVoiceInfo.DeserializeLengthDelimited(stream));
						continue;
				}
				
				
			    var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			    if (key.Field == 0)
			        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			    pb::ProtocolParser.SkipKey(stream, key);
			}
			

			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
		}
		#endregion
		
		#region Standard message serializer
		/// <summary>
		/// Fields go on the wire in the order 1 then 2. targetGuid is written only when its flag is
		/// set. The list is written entry by entry without checking has_realTimeVoiceInfo, so an
		/// empty list writes nothing.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_SYNC_REALTIME_VOICE_INFO instance) {
            if (instance.has_targetGuid) {
                stream.WriteByte(8);
                pb::ProtocolParser.WriteUInt64(stream, instance.targetGuid);
			}
            if (null != instance.realTimeVoiceInfo) {
                foreach (var item in instance.realTimeVoiceInfo) {
                    stream.WriteByte(18);
                    // Each entry is first serialized into a scratch stream, because its varint
                    // length must precede its bytes. Example: an entry that serializes to 5 bytes
                    // is written as 18, then 5, then those 5 bytes.
                    using (var ms = new MemoryStream())
                    {
                        global::ProtobufPacket._RealtimeVoiceInfo.Serialize(ms, item);
                        var __item = ms.ToArray();
                        pb::ProtocolParser.WriteUInt32(stream, (uint) __item.Length);
                        stream.Write(__item, 0, __item.Length);
                    }
                }
            }
        }

		/// <summary>
		/// Returns the message body without a length prefix, which is the form Deserialize(byte[])
		/// reads.
		/// </summary>
		public static byte[] SerializeToBytes(CG_SYNC_REALTIME_VOICE_INFO instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes a varint length followed by the body, the layout DeserializeLengthDelimited
		/// expects.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_SYNC_REALTIME_VOICE_INFO instance)
		{	
			var data = CG_SYNC_REALTIME_VOICE_INFO.SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint) data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion

        public bool has_targetGuid {
            get {
                return m_isHave_targetGuid;
            }
        }

        /// <summary>
        /// Setting any value, including 0, marks the field present.
        /// </summary>
        public ulong targetGuid {
            get {
                return m_targetGuid;
            }
            set {
                m_targetGuid = value;
                m_isHave_targetGuid = true;
            }
        }

        public bool has_realTimeVoiceInfo {
            get {
                return m_isHave_realTimeVoiceInfo;
            }
        }

        /// <summary>
        /// The setter replaces the list and raises the flag. Mutating the returned list leaves the
        /// flag as it was.
        /// </summary>
        public List<_RealtimeVoiceInfo> realTimeVoiceInfo
        {
            get {
                return m_realTimeVoiceInfo;
            }
            set {
                m_realTimeVoiceInfo = value;
                m_isHave_realTimeVoiceInfo = true;
            }
        }
    }
}


#endregion
//===========================
#region GC_SYNC_REALTIME_VOICE_INFO
namespace ProtobufPacket {
    /// <summary>
    /// Same layout as CG_SYNC_REALTIME_VOICE_INFO without the target id. Its only field, number 1,
    /// is the repeated _RealtimeVoiceInfo list, so its key byte is 10 rather than 18.
    /// </summary>
    [global::System.Serializable]
    public class GC_SYNC_REALTIME_VOICE_INFO {
        public GC_SYNC_REALTIME_VOICE_INFO() {
        }

        private bool m_isHave_realTimeVoiceInfo;
        private List<_RealtimeVoiceInfo> m_realTimeVoiceInfo = new List<_RealtimeVoiceInfo>();

		#region Standard message serializer
		public static GC_SYNC_REALTIME_VOICE_INFO Deserialize(global::System.IO.Stream stream) {
			GC_SYNC_REALTIME_VOICE_INFO instance = new GC_SYNC_REALTIME_VOICE_INFO();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_SYNC_REALTIME_VOICE_INFO DeserializeLengthDelimited(global::System.IO.Stream stream) {
			GC_SYNC_REALTIME_VOICE_INFO instance = new GC_SYNC_REALTIME_VOICE_INFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_SYNC_REALTIME_VOICE_INFO DeserializeLength(global::System.IO.Stream stream, int length) {
			GC_SYNC_REALTIME_VOICE_INFO instance = new GC_SYNC_REALTIME_VOICE_INFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_SYNC_REALTIME_VOICE_INFO Deserialize(byte[] buffer)
		{
			GC_SYNC_REALTIME_VOICE_INFO instance = new GC_SYNC_REALTIME_VOICE_INFO();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_SYNC_REALTIME_VOICE_INFO Deserialize(byte[] buffer, GC_SYNC_REALTIME_VOICE_INFO instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_SYNC_REALTIME_VOICE_INFO Deserialize(global::System.IO.Stream stream, GC_SYNC_REALTIME_VOICE_INFO instance) {
			if(null == instance.realTimeVoiceInfo)
				instance.realTimeVoiceInfo = new List<_RealtimeVoiceInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// 10 is field 1 with wire type 2 (length-delimited); every occurrence appends
					// one entry.
					case 10:
						instance.realTimeVoiceInfo.Add(_RealtimeVoiceInfo.DeserializeLengthDelimited(stream));
						continue;
				}
				
				
			    var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			    if (key.Field == 0)
			        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			    pb::ProtocolParser.SkipKey(stream, key);
			}
			


			return instance;
		}

		public static GC_SYNC_REALTIME_VOICE_INFO DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_REALTIME_VOICE_INFO instance) {
			if(null == instance.realTimeVoiceInfo)
				instance.realTimeVoiceInfo = new List<_RealtimeVoiceInfo>();
			// Same bounded read as the other message: the limit is the position after the prefix
			// plus the prefix value, and overshooting it throws after the loop.
			long limit = (long)pb::ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						instance.realTimeVoiceInfo.Add(_RealtimeVoiceInfo.DeserializeLengthDelimited(stream));
						continue;
				}
				
				
			    var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			    if (key.Field == 0)
			        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			    pb::ProtocolParser.SkipKey(stream, key);
			}
			

			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
		}

		public static GC_SYNC_REALTIME_VOICE_INFO DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNC_REALTIME_VOICE_INFO instance) {
			if(null == instance.realTimeVoiceInfo)
				instance.realTimeVoiceInfo = new List<_RealtimeVoiceInfo>();
			// A negative length puts the limit below Position, so the loop is skipped and the
			// check below throws.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						instance.realTimeVoiceInfo.Add(_RealtimeVoiceInfo.DeserializeLengthDelimited(stream));
						continue;
				}
				
				
			    var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			    if (key.Field == 0)
			        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			    pb::ProtocolParser.SkipKey(stream, key);
			}
			

			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
		}
		#endregion
		
		#region Standard message serializer
		/// <summary>
		/// A null or empty list writes nothing, so such an instance serializes to zero bytes, which
		/// Deserialize reads back as an empty list.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_SYNC_REALTIME_VOICE_INFO instance) {
            if (null != instance.realTimeVoiceInfo) {
                foreach (var item in instance.realTimeVoiceInfo) {
                    stream.WriteByte(10);
                    using (var ms = new MemoryStream())
                    {
                        global::ProtobufPacket._RealtimeVoiceInfo.Serialize(ms, item);
                        var __item = ms.ToArray();
                        pb::ProtocolParser.WriteUInt32(stream, (uint) __item.Length);
                        stream.Write(__item, 0, __item.Length);
                    }
                }
            }
        }

		public static byte[] SerializeToBytes(GC_SYNC_REALTIME_VOICE_INFO instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The prefix counts only the body bytes produced by SerializeToBytes.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_REALTIME_VOICE_INFO instance)
		{	
			var data = GC_SYNC_REALTIME_VOICE_INFO.SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint) data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion

        public bool has_realTimeVoiceInfo {
            get {
                return m_isHave_realTimeVoiceInfo;
            }
        }

        public List<_RealtimeVoiceInfo> realTimeVoiceInfo
        {
            get {
                return m_realTimeVoiceInfo;
            }
            set {
                m_realTimeVoiceInfo = value;
                m_isHave_realTimeVoiceInfo = true;
            }
        }
    }
}


#endregion
//===========================
#region _ReportUserOnlineInfo
namespace ProtobufPacket {
    /// <summary>
    /// Holds two UTF-8 strings (fields 1 and 2, length-delimited) and a 32-bit integer sent as an
    /// unsigned varint (field 3). It has no list, so its parse methods need no null setup before
    /// the loop.
    /// </summary>
    [global::System.Serializable]
    public class _ReportUserOnlineInfo {
        public _ReportUserOnlineInfo() {
        }

        /// <summary>
        /// As with the other fields, the setter raises this flag even when null is assigned. For
        /// the strings, Serialize checks the reference rather than this flag.
        /// </summary>
        private bool m_isHave_openid;
        private string m_openid;

        private bool m_isHave_token;
        private string m_token;

        private bool m_isHave_onlinetime;
        private int m_onlinetime;

		#region Standard message serializer
		public static _ReportUserOnlineInfo Deserialize(global::System.IO.Stream stream) {
			_ReportUserOnlineInfo instance = new _ReportUserOnlineInfo();
			Deserialize(stream, instance);
			return instance;
		}

		public static _ReportUserOnlineInfo DeserializeLengthDelimited(global::System.IO.Stream stream) {
			_ReportUserOnlineInfo instance = new _ReportUserOnlineInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _ReportUserOnlineInfo DeserializeLength(global::System.IO.Stream stream, int length) {
			_ReportUserOnlineInfo instance = new _ReportUserOnlineInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _ReportUserOnlineInfo Deserialize(byte[] buffer)
		{
			_ReportUserOnlineInfo instance = new _ReportUserOnlineInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _ReportUserOnlineInfo Deserialize(byte[] buffer, _ReportUserOnlineInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Key 10 is field 1 and key 18 is field 2, both length-delimited strings. Key 24 is field
		/// 3 as a varint.
		/// </summary>
		public static _ReportUserOnlineInfo Deserialize(global::System.IO.Stream stream, _ReportUserOnlineInfo instance) {
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 10:
						instance.openid = pb::ProtocolParser.ReadString(stream);
						continue;
					case 18:
						instance.token = pb::ProtocolParser.ReadString(stream);
						continue;
					case 24:
						// The 64-bit value is cast down to int, keeping its low 32 bits. Example:
						// -1 written by Serialize travels as 0xFFFFFFFFFFFFFFFF and casts back to
						// -1, while a varint of 4294967296 reads as 0.
						instance.onlinetime = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
			    var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			    if (key.Field == 0)
			        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			    pb::ProtocolParser.SkipKey(stream, key);
			}
			


			return instance;
		}

		public static _ReportUserOnlineInfo DeserializeLengthDelimited(global::System.IO.Stream stream, _ReportUserOnlineInfo instance) {
			// Bounded read: the varint prefix plus the position after it sets the limit, and the
			// check after the loop rejects a field that ran past it.
			long limit = (long)pb::ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						instance.openid = pb::ProtocolParser.ReadString(stream);
						continue;
					case 18:
						instance.token = pb::ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.onlinetime = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
			    var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			    if (key.Field == 0)
			        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			    pb::ProtocolParser.SkipKey(stream, key);
			}
			

			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
		}

		public static _ReportUserOnlineInfo DeserializeLength(global::System.IO.Stream stream, int length, _ReportUserOnlineInfo instance) {
			// The caller-supplied length replaces the prefix; otherwise this matches the
			// length-delimited parse.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						instance.openid = pb::ProtocolParser.ReadString(stream);
						continue;
					case 18:
						instance.token = pb::ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.onlinetime = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
			    var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			    if (key.Field == 0)
			        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			    pb::ProtocolParser.SkipKey(stream, key);
			}
			

			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
		}
		#endregion
		
		#region Standard message serializer
		public static void Serialize(global::System.IO.Stream stream, _ReportUserOnlineInfo instance) {
            // Strings are written whenever they are non-null, whatever their has-flag says. An
            // empty string goes out as key 10 with length 0, while a null one is omitted.
            // WriteBytes adds the length prefix that ReadString consumes.
            if (null != instance.openid) {
                stream.WriteByte(10);
                pb::ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.openid));
			}
            if (null != instance.token) {
                stream.WriteByte(18);
                pb::ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.token));
			}
            // Unlike the strings, onlinetime relies on its flag, because an int cannot be null.
            if (instance.has_onlinetime) {
                stream.WriteByte(24);
                // The cast sign-extends, so a negative value becomes a large unsigned number that
                // takes ten varint bytes; the (int) cast on read reverses it.
                pb::ProtocolParser.WriteUInt64(stream, (ulong) instance.onlinetime);
			}
        }

		public static byte[] SerializeToBytes(_ReportUserOnlineInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Uses the same prefix-then-body layout as the voice messages, which
		/// DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _ReportUserOnlineInfo instance)
		{	
			var data = _ReportUserOnlineInfo.SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint) data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion

        public bool has_openid {
            get {
                return m_isHave_openid;
            }
        }

        /// <summary>
        /// Assigning null still raises has_openid, although Serialize then omits the field.
        /// </summary>
        public string openid {
            get {
                return m_openid;
            }
            set {
                m_openid = value;
                m_isHave_openid = true;
            }
        }

        public bool has_token {
            get {
                return m_isHave_token;
            }
        }

        public string token {
            get {
                return m_token;
            }
            set {
                m_token = value;
                m_isHave_token = true;
            }
        }

        public bool has_onlinetime {
            get {
                return m_isHave_onlinetime;
            }
        }

        /// <summary>
        /// Setting 0 raises the flag, so an explicit zero is written as key 24 followed by a single
        /// 0 byte.
        /// </summary>
        public int onlinetime {
            get {
                return m_onlinetime;
            }
            set {
                m_onlinetime = value;
                m_isHave_onlinetime = true;
            }
        }
    }
}


#endregion

#endregion
