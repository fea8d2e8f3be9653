/*
 * Carries one nested message of type _GuildLoc as field 1 and converts it to and from protobuf
 * bytes. Reading goes through three loops bounded by end of stream, by a varint prefix, or by a
 * given length. Each loop hands the nested bytes to _GuildLoc's length-delimited reader, either
 * creating a new object or merging into the one already held. Writing requires Location to be
 * non-null. Location is serialized into a scratch stream so its length can be written as a varint
 * before the bytes themselves. The outer length-delimited writer repeats that pattern for the
 * whole message.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket {
	[global::System.Serializable]
	public class CG_GUILD_UPDATE_LOC {
		public CG_GUILD_UPDATE_LOC() {
		}

		/// <summary>
		/// Presence flag for Location, set whenever the setter runs, including when it assigns
		/// null.
		/// </summary>
		private bool m_isHave_Location;
		private _GuildLoc m_Location = null;
		public bool has_Location {
			get { return m_isHave_Location; }
		}

		public _GuildLoc Location {
			get { return m_Location; }
			set {
				m_Location = value;
				m_isHave_Location = true;
			}
		}

		public static CG_GUILD_UPDATE_LOC Deserialize(Stream stream) {
			CG_GUILD_UPDATE_LOC instance = new CG_GUILD_UPDATE_LOC();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_GUILD_UPDATE_LOC DeserializeLengthDelimited(Stream stream) {
			CG_GUILD_UPDATE_LOC instance = new CG_GUILD_UPDATE_LOC();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_GUILD_UPDATE_LOC DeserializeLength(Stream stream, int length) {
			CG_GUILD_UPDATE_LOC instance = new CG_GUILD_UPDATE_LOC();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_GUILD_UPDATE_LOC Deserialize(byte[] buffer) {
			CG_GUILD_UPDATE_LOC instance = new CG_GUILD_UPDATE_LOC();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_GUILD_UPDATE_LOC Deserialize(byte[] buffer, CG_GUILD_UPDATE_LOC instance) {
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_GUILD_UPDATE_LOC Deserialize(Stream stream, CG_GUILD_UPDATE_LOC instance) {
			while (true) {
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch(keyByte){
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					// Key 10 is field 1 with wire type 2 (length-delimited); the nested reader
					// consumes its own length prefix and body.
					case 10:
					// A second occurrence of the field merges into the existing object instead of
					// replacing it, matching protobuf's merge rule for embedded messages.
					if(instance.Location == null)
						instance.Location = _GuildLoc.DeserializeLengthDelimited(stream);
					else
						   _GuildLoc.DeserializeLengthDelimited(stream, instance.Location);
						continue;
				}
			}
			
			return instance;
		}

		public static CG_GUILD_UPDATE_LOC DeserializeLengthDelimited(Stream stream, CG_GUILD_UPDATE_LOC instance) {
			// Converts the prefix length into an absolute end Position so the loop can stop at the
			// message boundary inside a larger stream.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit) {
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch(keyByte){
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 10:
					if(instance.Location == null)
						instance.Location = _GuildLoc.DeserializeLengthDelimited(stream);
					else
						   _GuildLoc.DeserializeLengthDelimited(stream, instance.Location);
						continue;
				}
			}
			
			// Reaching a Position past limit means the nested message extended beyond the outer
			// body, which is rejected here.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static CG_GUILD_UPDATE_LOC DeserializeLength(Stream stream, int length, CG_GUILD_UPDATE_LOC instance) {
			// Bound comes from the caller's length; both this and the prefix variant need a stream
			// whose Position can be read.
			long limit = stream.Position + length;
			while (stream.Position < limit) {
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch(keyByte){
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 10:
					if(instance.Location == null)
						instance.Location = _GuildLoc.DeserializeLengthDelimited(stream);
					else
						   _GuildLoc.DeserializeLengthDelimited(stream, instance.Location);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_GUILD_UPDATE_LOC instance) {
			// Location is treated as required: a missing value throws before any byte is written,
			// so the stream is left untouched on that failure.
			if (instance.Location == null)
				throw new ArgumentNullException("Location", "Required by proto specification.");
			
			stream.WriteByte(10);
			// The nested message is written to a scratch stream first because its length must
			// precede its bytes on the wire.
			using (var ms = new MemoryStream()) {
				_GuildLoc.Serialize(ms, instance.Location);
				// GetBuffer exposes the stream's internal array, which can be longer than the
				// data; writing only ms.Length bytes keeps the unused tail off the wire.
				var msbuffer = ms.GetBuffer();
				var len = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, len);
				stream.Write(msbuffer, 0, (int)len);
			}
		}

		public static byte[] SerializeToBytes(CG_GUILD_UPDATE_LOC instance){
			using (var ms = new MemoryStream()) {
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Wraps the whole encoded message, field key and nested length included, with one more
		/// varint length in front.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_GUILD_UPDATE_LOC instance){
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

}
