/*
 * Converts a record of a product ID string and two optional long times, begintime and endTime, to
 * and from protocol buffers wire format with SilentOrbit's ProtocolParser. The product ID is field
 * 1, sent length-delimited as UTF-8, and the times are varint fields 2 and 3. The decoding entry
 * points feed one of three loops, which stop at end of stream, at a length prefix, or after a
 * given byte count. Every field is assigned through its property, so its has_ flag is set.
 * Serialize writes the fields in field order, and the other writers wrap it.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
	public class _SubscriptionInfo
	{
		
		/// <summary>
		/// Set by the productID setter even when the assigned value is null; Serialize does not
		/// read this flag and checks productID for null instead.
		/// </summary>
		private bool m_isHave_productID = false;
		
		private string m_productID;
		
		private bool m_isHave_begintime = false;
		
		private long m_begintime;
		
		private bool m_isHave_endTime = false;
		
		private long m_endTime;
		
		public _SubscriptionInfo ()
		{
		}
		
		public static _SubscriptionInfo Deserialize (Stream stream)
		{
			_SubscriptionInfo instance = new _SubscriptionInfo ();
			Deserialize (stream, instance);
			return instance;
		}
		
		public static _SubscriptionInfo DeserializeLengthDelimited (Stream stream)
		{
			_SubscriptionInfo instance = new _SubscriptionInfo ();
			_SubscriptionInfo.DeserializeLengthDelimited (stream, instance);
			return instance;
		}
		
		public static _SubscriptionInfo DeserializeLength (Stream stream, int length)
		{
			_SubscriptionInfo instance = new _SubscriptionInfo ();
			_SubscriptionInfo.DeserializeLength (stream, length, instance);
			return instance;
		}

        public static _SubscriptionInfo Deserialize(byte[] buffer)
		{
			_SubscriptionInfo instance = new _SubscriptionInfo ();
			using (var ms = new MemoryStream (buffer)) {
			    Deserialize (ms, instance);
			}
			return instance;
		}
		

        public static _SubscriptionInfo Deserialize(byte[] buffer, _SubscriptionInfo instance)
		{
				using (var ms = new MemoryStream (buffer)) {
    				Deserialize (ms, instance);
				}
				return instance;
		}
		
		public static _SubscriptionInfo Deserialize (Stream stream, _SubscriptionInfo instance)
		{
			while (true) {
				int key = stream.ReadByte ();
				switch (key) {
				case -1:
					break;
				// Key 10 is field 1 with wire type 2: a varint byte length followed by that many
				// UTF-8 bytes.
				case 10:
					instance.productID = ProtocolParser.ReadString (stream);
					continue;
				case 16:
					// Key 16 is field 2 and key 24 is field 3, both varints. Casting to long
					// restores negative values that were written as sign-extended ten-byte
					// varints.
					instance.begintime = (long)ProtocolParser.ReadUInt64 (stream);
					continue;
				case 24:
					instance.endTime = (long)ProtocolParser.ReadUInt64 (stream);
					continue;
				default:
					Key keyStruct = ProtocolParser.ReadKey ((byte)key, stream);
					if (keyStruct.Field == 0)
						throw new System.Exception ("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey (stream, keyStruct);
					continue;
				}

				break;
			}

			return instance;
		}
		
		public static _SubscriptionInfo DeserializeLengthDelimited (Stream stream, _SubscriptionInfo instance)
		{
			// Requires a seekable stream, since the stop point is computed from Position.
			long limit = ProtocolParser.ReadUInt32 (stream);
			limit += stream.Position;
			while (true) {
				if (stream.Position >= limit) {
					if (stream.Position == limit) {
						break;
					} else {
						throw new System.InvalidOperationException ("Read past max limit");
					}
				}
				
				int key = stream.ReadByte ();
				if (key == -1) {
					throw new System.IO.EndOfStreamException ();
				}
				switch (key) {
				case 10:
					instance.productID = ProtocolParser.ReadString (stream);
					continue;
				case 16:
					instance.begintime = (long)ProtocolParser.ReadUInt64 (stream);
					continue;
				case 24:
					instance.endTime = (long)ProtocolParser.ReadUInt64 (stream);
					continue;
				default:
					Key keyStruct = ProtocolParser.ReadKey ((byte)key, stream);
					if (keyStruct.Field == 0)
						throw new System.Exception ("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey (stream, keyStruct);
					continue;
				}


			}
			return instance;
		}
		
		public static _SubscriptionInfo DeserializeLength (Stream stream, int length, _SubscriptionInfo instance)
		{
			// Stops only on the exact limit. Overrunning it throws, and so does the stream ending
			// early.
			long limit = stream.Position + length;
			while (true) {
				if (stream.Position >= limit) {
					if (stream.Position == limit) {
						break;
					} else {
						throw new System.InvalidOperationException ("Read past max limit");
					}
				}
				
				int key = stream.ReadByte ();
				if (key == -1) {
					throw new System.IO.EndOfStreamException ();
				}
				switch (key) {
				case 10:
					instance.productID = ProtocolParser.ReadString (stream);
					continue;
				case 16:
					instance.begintime = (long)ProtocolParser.ReadUInt64 (stream);
					continue;
				case 24:
					instance.endTime = (long)ProtocolParser.ReadUInt64 (stream);
					continue;
				default:
					Key keyStruct = ProtocolParser.ReadKey ((byte)key, stream);
					if (keyStruct.Field == 0)
						throw new System.Exception ("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey (stream, keyStruct);
					continue;
				}


			}
			return instance;
		}
		
		
		public static void Serialize (Stream stream, _SubscriptionInfo instance)
		{
			// productID "ab" writes 0A 02 61 62, and an empty string writes 0A 00. A null
			// productID writes nothing, even if has_productID is true.
			if (instance.productID != null) {
				stream.WriteByte ((byte)10);
				ProtocolParser.WriteBytes (stream, Encoding.UTF8.GetBytes (instance.productID));
			}
			// begintime 1 writes 10 01. Unset times are left out, so a reader keeps its own values
			// for them.
			if (instance.has_begintime) {
				stream.WriteByte ((byte)16);
				ProtocolParser.WriteUInt64 (stream, (ulong)instance.begintime);
			}
			if (instance.has_endTime) {
				stream.WriteByte ((byte)24);
				ProtocolParser.WriteUInt64 (stream, (ulong)instance.endTime);
			}

		}
		
		public static byte[] SerializeToBytes (_SubscriptionInfo instance)
		{
			using (var ms = new MemoryStream ()) {
				_SubscriptionInfo.Serialize (ms, instance);
				return ms.ToArray ();
			}
		}
		
		public static void SerializeLengthDelimited (Stream stream, _SubscriptionInfo instance)
		{
			// With only productID "ab" set, the stream gets 04 0A 02 61 62.
			byte[] buffer = _SubscriptionInfo.SerializeToBytes (instance);
			ProtocolParser.WriteUInt32 (stream, (uint)buffer.Length);
			stream.Write (buffer, 0, buffer.Length);
		}
	
		/// <summary>
		/// Reports assignment, not content: it stays true after productID is set to null.
		/// </summary>
		public bool has_productID {
			get {
				return m_isHave_productID;
			}
		}
		
		public string productID {
			get {
				return m_productID;
			}
			set {
				m_productID = value;
				m_isHave_productID = true;
			}
		}
		
		public bool has_begintime {
			get {
				return m_isHave_begintime;
			}
		}
		
		public long begintime {
			get {
				return m_begintime;
			}
			set {
				m_begintime = value;
				m_isHave_begintime = true;
			}
		}
		
		public bool has_endTime {
			get {
				return m_isHave_endTime;
			}
		}
		
		public long endTime {
			get {
				return m_endTime;
			}
			set {
				m_endTime = value;
				m_isHave_endTime = true;
			}
		}
	}
}
