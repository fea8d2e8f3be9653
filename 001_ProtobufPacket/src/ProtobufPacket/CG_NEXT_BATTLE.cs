/*
 * Encodes and decodes a message holding one optional int, copysceneid, in protocol buffers wire
 * format through SilentOrbit's ProtocolParser. The factory overloads create or take an instance
 * and hand it to one of three parsing loops, which stop at end of stream, at the end given by a
 * varint length prefix, or after a caller-given byte count. Serialize writes the field only once
 * the setter has marked it present. The byte-array writer and the length-prefixed writer both
 * build on Serialize.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
	public class CG_NEXT_BATTLE
	{
		
		/// <summary>
		/// Set only by the copysceneid setter and never cleared, so a field decoded as 0 still
		/// counts as present and is written back out.
		/// </summary>
		private bool m_isHave_copysceneid = false;
		
		private int m_copysceneid;
		
		public CG_NEXT_BATTLE ()
		{
		}
		
		public static CG_NEXT_BATTLE Deserialize (Stream stream)
		{
			CG_NEXT_BATTLE instance = new CG_NEXT_BATTLE ();
			Deserialize (stream, instance);
			return instance;
		}
		
		public static CG_NEXT_BATTLE DeserializeLengthDelimited (Stream stream)
		{
			CG_NEXT_BATTLE instance = new CG_NEXT_BATTLE ();
			CG_NEXT_BATTLE.DeserializeLengthDelimited (stream, instance);
			return instance;
		}
		
		public static CG_NEXT_BATTLE DeserializeLength (Stream stream, int length)
		{
			CG_NEXT_BATTLE instance = new CG_NEXT_BATTLE ();
			CG_NEXT_BATTLE.DeserializeLength (stream, length, instance);
			return instance;
		}

        public static CG_NEXT_BATTLE Deserialize(byte[] buffer)
		{
			CG_NEXT_BATTLE instance = new CG_NEXT_BATTLE ();
			using (var ms = new MemoryStream (buffer)) {
				CG_NEXT_BATTLE.Deserialize (ms, instance);
			}
			return instance;
		}
		

        public static CG_NEXT_BATTLE Deserialize(byte[] buffer, CG_NEXT_BATTLE instance)
		{
				using (var ms = new MemoryStream (buffer)) {
					CG_NEXT_BATTLE.Deserialize (ms, instance);
				}
				return instance;
		}
		
		/// <summary>
		/// Stops when ReadByte returns -1: that case breaks the switch, and the break after the
		/// switch ends the loop. Values merge into the given instance, so absent fields keep their
		/// earlier values and a repeated field keeps its last one.
		/// </summary>
		public static CG_NEXT_BATTLE Deserialize (Stream stream, CG_NEXT_BATTLE instance)
		{
			while (true) {
				int key = stream.ReadByte ();
				switch (key) {
				case -1:
					break;
				// Key 8 is field 1 with the varint wire type. The 64-bit value is cut to an int,
				// so a negative int, written sign-extended as ten bytes, reads back unchanged.
				case 8:
					instance.copysceneid = (int)ProtocolParser.ReadUInt64 (stream);
					continue;
				default:
					// Any other byte may start a multi-byte key, so ReadKey completes it before
					// SkipKey discards the value according to its wire type.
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
		
		public static CG_NEXT_BATTLE DeserializeLengthDelimited (Stream stream, CG_NEXT_BATTLE instance)
		{
			// limit is an absolute position. A prefix of 2 that ends at position 1 gives a limit
			// of 3, and the bytes 08 05 then leave copysceneid at 5 and stop the loop.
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
				case 8:
					instance.copysceneid = (int)ProtocolParser.ReadUInt64 (stream);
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
		
		public static CG_NEXT_BATTLE DeserializeLength (Stream stream, int length, CG_NEXT_BATTLE instance)
		{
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
				case 8:
					instance.copysceneid = (int)ProtocolParser.ReadUInt64 (stream);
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
		
		
		public static void Serialize (Stream stream, CG_NEXT_BATTLE instance)
		{
			// An untouched instance writes nothing, and copysceneid 300 writes 08 AC 02.
			if (instance.has_copysceneid == true) {
				stream.WriteByte ((byte)8);
				ProtocolParser.WriteUInt64 (stream, (ulong)instance.copysceneid);
			}
		}
		
		public static byte[] SerializeToBytes (CG_NEXT_BATTLE instance)
		{
			using (var ms = new MemoryStream ()) {
				CG_NEXT_BATTLE.Serialize (ms, instance);
				return ms.ToArray ();
			}
		}
		
		public static void SerializeLengthDelimited (Stream stream, CG_NEXT_BATTLE instance)
		{
			// The body is buffered first because its length must come before it; for 300 the
			// stream gets 03 08 AC 02.
			byte[] buffer = CG_NEXT_BATTLE.SerializeToBytes (instance);
			ProtocolParser.WriteUInt32 (stream, (uint)buffer.Length);
			stream.Write (buffer, 0, buffer.Length);
		}
		
	
		public bool has_copysceneid {
			get {
				return m_isHave_copysceneid;
			}
		}
		
		public int copysceneid {
			get {
				return this.m_copysceneid;
			}
			set {
				this.m_copysceneid = value;
				m_isHave_copysceneid = true;
			}
		}
	}
}
