/*
 * Holds an optional embedded _UserYardFeedRabbitData message in field 1 and converts it between
 * objects and protocol buffer bytes. The one-argument readers build a fresh instance and pass it
 * to the two-argument ones. Those read keys, send field 1 to _UserYardFeedRabbitData's
 * length-delimited reader and skip the rest. When the reference is non-null, Serialize and
 * SerializeToBytes write the field as key, length prefix and body.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_SYNC_YARD_FEEDRABBIT_USERINFO {
		/// <summary>
		/// Becomes true through the setter, which decoding also uses when it creates the embedded
		/// object. Nothing here assigns false, so once set it stays set.
		/// </summary>
		private bool m_isHave_userYardFeedRabbit;
		private _UserYardFeedRabbitData m_userYardFeedRabbit;
		public bool has_userYardFeedRabbit {
			get { return m_isHave_userYardFeedRabbit; }
		}
		public _UserYardFeedRabbitData userYardFeedRabbit {
			get { return m_userYardFeedRabbit; }
			set {
				m_userYardFeedRabbit = value;
				m_isHave_userYardFeedRabbit = true;
			}
		}

		public static GC_SYNC_YARD_FEEDRABBIT_USERINFO Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_SYNC_YARD_FEEDRABBIT_USERINFO();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_SYNC_YARD_FEEDRABBIT_USERINFO DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_SYNC_YARD_FEEDRABBIT_USERINFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_SYNC_YARD_FEEDRABBIT_USERINFO Deserialize(System.IO.Stream stream, GC_SYNC_YARD_FEEDRABBIT_USERINFO instance)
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
					// On the first occurrence a new object is created. Otherwise the existing
					// object is passed in and decoded into, not replaced.
					if (instance.userYardFeedRabbit == null)
						instance.userYardFeedRabbit = _UserYardFeedRabbitData.DeserializeLengthDelimited(stream);
					else
						_UserYardFeedRabbitData.DeserializeLengthDelimited(stream, instance.userYardFeedRabbit);
					continue;
				default:
					break;
				}
				// Field number 0 is invalid in protocol buffers, so a key that decodes to it means
				// the stream is misaligned or corrupt.
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_SYNC_YARD_FEEDRABBIT_USERINFO DeserializeLengthDelimited(System.IO.Stream stream, GC_SYNC_YARD_FEEDRABBIT_USERINFO instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			// The loop stops when Position reaches the limit. A zero-length prefix, byte 00,
			// yields an instance with no field set.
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
					if (instance.userYardFeedRabbit == null)
						instance.userYardFeedRabbit = _UserYardFeedRabbitData.DeserializeLengthDelimited(stream);
					else
						_UserYardFeedRabbitData.DeserializeLengthDelimited(stream, instance.userYardFeedRabbit);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, GC_SYNC_YARD_FEEDRABBIT_USERINFO instance)
		{
			// A null reference writes nothing, in which case SerializeToBytes returns an empty
			// array.
			if (instance.userYardFeedRabbit != null)
			{
				stream.WriteByte(10);
				using (var ms = new System.IO.MemoryStream())
				{
					// The body goes into a scratch stream first because the length prefix written
					// next must come before it.
					_UserYardFeedRabbitData.Serialize(ms, instance.userYardFeedRabbit);
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_SYNC_YARD_FEEDRABBIT_USERINFO instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
