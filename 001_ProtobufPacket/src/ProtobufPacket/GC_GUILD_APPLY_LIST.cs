/*
 * Holds two repeated integer fields, guild ids and apply times, and encodes them in protobuf wire
 * format. Each element travels under its own key, 8 for field 1 and 16 for field 2, both varints.
 * Deserialization appends to the lists, so reading into an existing instance adds to what is
 * already there. Null lists are first replaced by empty ones, and the same three stop rules as the
 * other packets decide where the message ends. Serialize writes every element in list order, first
 * all ids and then all times, and the length-delimited writer prefixes that body with its length.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket {
	[global::System.Serializable]
	public class GC_GUILD_APPLY_LIST {
		public GC_GUILD_APPLY_LIST() {
		}

		private bool m_isHave_guildIds;
		/// <summary>
		/// The list exists from construction, but has_guildIds stays false until the setter is
		/// used, so the flag does not reflect whether elements were added.
		/// </summary>
		private List<ulong> m_guildIds = new List<ulong>();

		public bool has_guildIds {
			get { return m_isHave_guildIds; }
		}

		public List<ulong> guildIds {
			get { return m_guildIds; }
			set {
				m_guildIds = value;
				m_isHave_guildIds = true;
			}
		}
		private bool m_isHave_applytime;
		/// <summary>
		/// Same arrangement as guildIds: a pre-created list and a flag that only the setter
		/// changes.
		/// </summary>
		private List<long> m_applytime = new List<long>();

		public bool has_applytime {
			get { return m_isHave_applytime; }
		}

		public List<long> applytime {
			get { return m_applytime; }
			set {
				m_applytime = value;
				m_isHave_applytime = true;
			}
		}

		public static GC_GUILD_APPLY_LIST Deserialize(Stream stream) {
			GC_GUILD_APPLY_LIST instance = new GC_GUILD_APPLY_LIST();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_GUILD_APPLY_LIST DeserializeLengthDelimited(Stream stream) {
			GC_GUILD_APPLY_LIST instance = new GC_GUILD_APPLY_LIST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_GUILD_APPLY_LIST DeserializeLength(Stream stream, int length) {
			GC_GUILD_APPLY_LIST instance = new GC_GUILD_APPLY_LIST();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_GUILD_APPLY_LIST Deserialize(byte[] buffer) {
			GC_GUILD_APPLY_LIST instance = new GC_GUILD_APPLY_LIST();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_GUILD_APPLY_LIST Deserialize(byte[] buffer, GC_GUILD_APPLY_LIST instance) {
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_GUILD_APPLY_LIST Deserialize(Stream stream, GC_GUILD_APPLY_LIST instance) {
			// Null lists are replaced before reading so that Add below cannot hit a null;
			// assigning through the setter also marks the field present.
			if(instance.guildIds == null)
				instance.guildIds = new List<ulong>();
			if(instance.applytime == null)
				instance.applytime = new List<long>();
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
					// 8 is field 1 as varint; every occurrence appends one id, so three keys yield
					// three entries in stream order.
					case 8:
						instance.guildIds.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					// 16 is field 2, (2 << 3) | 0, a varint.
					case 16:
						// Reversing the ulong cast in Serialize restores negatives: -1 is encoded
						// as 0xFFFFFFFFFFFFFFFF and read back as -1.
						instance.applytime.Add((long)ProtocolParser.ReadUInt64(stream));
						continue;
				}
			}
			
			return instance;
		}

		public static GC_GUILD_APPLY_LIST DeserializeLengthDelimited(Stream stream, GC_GUILD_APPLY_LIST instance) {
			if(instance.guildIds == null)
				instance.guildIds = new List<ulong>();
			if(instance.applytime == null)
				instance.applytime = new List<long>();
			// Length prefix plus current Position gives the end offset; a zero prefix leaves both
			// lists unchanged and returns at once.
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
					case 8:
						   instance.guildIds.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						   instance.applytime.Add((long)ProtocolParser.ReadUInt64(stream));
						continue;
				}
			}
			
			// Fires when an element's varint crossed the prefix boundary.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static GC_GUILD_APPLY_LIST DeserializeLength(Stream stream, int length, GC_GUILD_APPLY_LIST instance) {
			if(instance.guildIds == null)
				instance.guildIds = new List<ulong>();
			if(instance.applytime == null)
				instance.applytime = new List<long>();
			// Bounded by the length argument instead of a prefix; the lists are still only
			// appended to.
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
					case 8:
						   instance.guildIds.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						   instance.applytime.Add((long)ProtocolParser.ReadUInt64(stream));
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, GC_GUILD_APPLY_LIST instance) {
			// A null list is skipped and an empty one writes nothing, so both give no bytes for
			// the field; each element gets its own key byte.
			if (instance.guildIds != null)
				foreach (ulong element in instance.guildIds) {
					stream.WriteByte(8);
					ProtocolParser.WriteUInt64(stream, element);
				}
			if (instance.applytime != null)
				foreach (long element in instance.applytime) {
					stream.WriteByte(16);
					// A negative time is written as its two's-complement bit pattern, which takes
					// the full ten-byte varint.
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
		}

		public static byte[] SerializeToBytes(GC_GUILD_APPLY_LIST instance){
			using (var ms = new MemoryStream()) {
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// guildIds [5] and applytime [7] give body 08 05 10 07, so the stream receives 04 08 05 10
		/// 07.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_GUILD_APPLY_LIST instance){
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

}
