/*
 * Holds a repeated field 1 of _Augur messages, each encoded as a length-delimited sub-message. The
 * readers append one element for every field-1 key they meet and pass the element bytes to
 * _Augur.DeserializeLengthDelimited, which consumes its own size prefix. Serialize mirrors this by
 * writing, for each element in list order, the key byte, the element's size and then its body.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_AUGUR_UPDATE {
		/// <summary>
		/// Starts as an empty list so the readers can call Add at once. Deserializing into an
		/// existing instance appends to its current contents rather than replacing them.
		/// </summary>
		private List<_Augur> m_Augur = new List<_Augur>();
		public List<_Augur> Augur {
			get { return m_Augur; }
			set { m_Augur = value; }
		}

		public static GC_AUGUR_UPDATE Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_AUGUR_UPDATE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_AUGUR_UPDATE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_AUGUR_UPDATE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_AUGUR_UPDATE Deserialize(System.IO.Stream stream, GC_AUGUR_UPDATE instance)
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
					// A field-1 key with a non-length-delimited wire type is not parsed as an
					// element. It falls through to SkipKey instead.
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.Augur.Add(_Augur.DeserializeLengthDelimited(stream));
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

		public static GC_AUGUR_UPDATE DeserializeLengthDelimited(System.IO.Stream stream, GC_AUGUR_UPDATE instance)
		{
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
					instance.Augur.Add(_Augur.DeserializeLengthDelimited(stream));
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

		public static void Serialize(System.IO.Stream stream, GC_AUGUR_UPDATE instance)
		{
			foreach (var item in instance.Augur)
			{
				// 10 is field 1 with wire type 2 (1 << 3 | 2), the length-delimited form.
				stream.WriteByte(10);
				// Each element is serialized into its own buffer first, because its size has to be
				// written before its bytes.
				using (var ms = new System.IO.MemoryStream())
				{
					_Augur.Serialize(ms, item);
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					// GetBuffer returns the backing array, which can be longer than the data
					// written. Only ms.Length bytes are copied.
					stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_AUGUR_UPDATE instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
