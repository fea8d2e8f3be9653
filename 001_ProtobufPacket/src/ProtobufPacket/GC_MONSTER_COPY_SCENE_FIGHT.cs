/*
 * Wraps a single optional _MonsterFish message as field 1 in protobuf wire format. Decoding hands
 * the nested bytes to _MonsterFish's length-delimited reader. Encoding serializes the nested
 * message to a scratch buffer so its length can be written before it. Whether the field is written
 * is decided by a null check on the value, not by has_MonsterFish.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_MONSTER_COPY_SCENE_FIGHT {
		/// <summary>
		/// Set by the setter even when the assigned value is null, so it records that an assignment
		/// happened, not that a message exists.
		/// </summary>
		private bool m_isHave_MonsterFish;
		private _MonsterFish m_MonsterFish;
		public bool has_MonsterFish {
			get { return m_isHave_MonsterFish; }
		}
		public _MonsterFish MonsterFish {
			get { return m_MonsterFish; }
			set {
				m_MonsterFish = value;
				m_isHave_MonsterFish = true;
			}
		}

		public static GC_MONSTER_COPY_SCENE_FIGHT Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_MONSTER_COPY_SCENE_FIGHT();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_MONSTER_COPY_SCENE_FIGHT DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_MONSTER_COPY_SCENE_FIGHT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_MONSTER_COPY_SCENE_FIGHT Deserialize(System.IO.Stream stream, GC_MONSTER_COPY_SCENE_FIGHT instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					if (key.WireType != Wire.LengthDelimited)
						break;
					// If a message is already attached, for example when field 1 appears twice,
					// the new bytes are merged into the existing object instead of replacing it.
					// Fields absent from the later record keep their earlier values.
					if (instance.MonsterFish == null)
						instance.MonsterFish = _MonsterFish.DeserializeLengthDelimited(stream);
					else
						_MonsterFish.DeserializeLengthDelimited(stream, instance.MonsterFish);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_MONSTER_COPY_SCENE_FIGHT DeserializeLengthDelimited(System.IO.Stream stream, GC_MONSTER_COPY_SCENE_FIGHT instance)
		{
			// Absolute end of this message: the prefix value plus the position just after the
			// prefix.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					if (key.WireType != Wire.LengthDelimited)
						break;
					if (instance.MonsterFish == null)
						instance.MonsterFish = _MonsterFish.DeserializeLengthDelimited(stream);
					else
						_MonsterFish.DeserializeLengthDelimited(stream, instance.MonsterFish);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// Reached with Position past limit when the nested message or a skipped field overran
			// the prefix's byte count.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, GC_MONSTER_COPY_SCENE_FIGHT instance)
		{
			// A null message is omitted entirely. A non-null one with no fields set still writes
			// key 10 and a zero length.
			if (instance.MonsterFish != null)
			{
				stream.WriteByte(10);
				using (var ms = new System.IO.MemoryStream())
				{
					_MonsterFish.Serialize(ms, instance.MonsterFish);
					// The length goes out as a varint before the body, matching the ReadUInt32
					// prefix the reader expects.
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_MONSTER_COPY_SCENE_FIGHT instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
