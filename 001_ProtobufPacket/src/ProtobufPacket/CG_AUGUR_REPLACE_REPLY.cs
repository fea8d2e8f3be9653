/*
 * Carries three integers, index, waitIndex and targetIndex, as protobuf fields 1, 2 and 3 encoded
 * as varints. Each setter records a has_ flag, and the decoders assign through those setters, so a
 * decoded field is marked present. Decoding matches the single-byte tags directly and sends any
 * other key down the generic ReadKey/SkipKey path, which skips unknown fields. Encoding writes all
 * three fields whatever the has_ flags say. The byte-array and length-prefixed helpers wrap
 * Serialize and the two stream decoders.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
	[Serializable]
	public class CG_AUGUR_REPLACE_REPLY
	{
		/// <summary>
		/// Set only by the index setter; nothing in this class clears it.
		/// </summary>
		private bool m_isHave_index;

		private int m_index;

		private bool m_isHave_waitIndex;

		private int m_waitIndex;

		private bool m_isHave_targetIndex;

		private int m_targetIndex;

		#region Getter / Setter

		public bool has_index
		{
			get { return m_isHave_index; }
		}

		public int index
		{
			get { return m_index; }
			set { m_index = value;m_isHave_index = true; }
		}

		public bool has_waitIndex
		{
			get { return m_isHave_waitIndex; }
		}

		public int waitIndex
		{
			get { return m_waitIndex; }
			set { m_waitIndex = value;m_isHave_waitIndex = true; }
		}

		public bool has_targetIndex
		{
			get { return m_isHave_targetIndex; }
		}

		public int targetIndex
		{
			get { return m_targetIndex; }
			set { m_targetIndex = value;m_isHave_targetIndex = true; }
		}
		#endregion

		public static CG_AUGUR_REPLACE_REPLY Deserialize(Stream stream)
		{
			CG_AUGUR_REPLACE_REPLY instance = new CG_AUGUR_REPLACE_REPLY();
			CG_AUGUR_REPLACE_REPLY.Deserialize(stream, instance);
			return instance;
		}

		public static CG_AUGUR_REPLACE_REPLY DeserializeLengthDelimited(Stream stream)
		{
			CG_AUGUR_REPLACE_REPLY instance = new CG_AUGUR_REPLACE_REPLY();
			CG_AUGUR_REPLACE_REPLY.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_AUGUR_REPLACE_REPLY DeserializeLength(Stream stream, int length)
		{
			CG_AUGUR_REPLACE_REPLY instance = new CG_AUGUR_REPLACE_REPLY();
			CG_AUGUR_REPLACE_REPLY.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_AUGUR_REPLACE_REPLY Deserialize(Byte[] buffer)
		{
			CG_AUGUR_REPLACE_REPLY instance = new CG_AUGUR_REPLACE_REPLY();
			using (var ms = new MemoryStream(buffer))
				CG_AUGUR_REPLACE_REPLY.Deserialize(ms, instance);
			return instance;
		}

		public static CG_AUGUR_REPLACE_REPLY Deserialize(Byte[] buffer, CG_AUGUR_REPLACE_REPLY instance)
		{
			using (var ms = new MemoryStream(buffer))
				CG_AUGUR_REPLACE_REPLY.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decoding into an existing instance overwrites only the fields found in the stream and
		/// leaves the others, and their has_ flags, as they were. If a tag repeats, the last value
		/// wins.
		/// </summary>
		public static CG_AUGUR_REPLACE_REPLY Deserialize(Stream stream, CG_AUGUR_REPLACE_REPLY instance)
		{
			while (true)
			{
				int num1 = stream.ReadByte();
				if (num1 == -1)
					break;
				switch (num1)
				{
					// Tag 8 is field 1 with wire type 0 (1 << 3 | 0); 16 and 24 are fields 2 and 3
					// in the same way. The continue restarts the while loop, bypassing the generic
					// key handling below.
					case 8:
					{
						// The varint is read as 64 bits and cast, keeping the low 32 bits, so a
						// negative int written as a ten-byte varint decodes back to the same
						// value; for example, -1 round-trips.
						instance.index = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}

					case 16:
					{
						instance.waitIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}

					case 24:
					{
						instance.targetIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}

				}
				// Reached only for keys the switch did not match, such as a multi-byte key or a
				// known field with another wire type. The first byte is passed along because it
				// was already consumed.
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num1, stream);
				uint field = key.Field;
				if (field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static CG_AUGUR_REPLACE_REPLY DeserializeLengthDelimited(Stream stream, CG_AUGUR_REPLACE_REPLY instance)
		{
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return CG_AUGUR_REPLACE_REPLY.DeserializeLength(stream, (int)length, instance);
		}

		/// <summary>
		/// Uses the same field handling as Deserialize, but is bounded to length bytes from the
		/// current Position, so it can read one message embedded in a larger stream.
		/// </summary>
		public static CG_AUGUR_REPLACE_REPLY DeserializeLength(Stream stream, int length, CG_AUGUR_REPLACE_REPLY instance)
		{
			long endPosition = stream.Position + length;
			while (true)
			{
				if (stream.Position < endPosition)
				{
					int num1 = stream.ReadByte();
					if (num1 == -1)
						throw new System.IO.EndOfStreamException();

					switch (num1)
					{
						case 8:
						{
							instance.index = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						}

						case 16:
						{
							instance.waitIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						}

						case 24:
						{
							instance.targetIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						}

					}
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num1, stream);
					uint field = key.Field;
					if (field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
				
				// Ending past endPosition means the last field's value crossed the boundary, which
				// is treated as an error rather than accepted.
				if (stream.Position == endPosition)
					break;
				
				throw new System.InvalidOperationException("Read past max limit");
			}
			
			return instance;
		}
				
		/// <summary>
		/// Ignores the has_ flags, so a fresh instance still encodes as three zero fields: bytes 08
		/// 00 10 00 18 00. An index of 300 is written as 08 AC 02.
		/// </summary>
		public static void Serialize(Stream stream, CG_AUGUR_REPLACE_REPLY instance)
		{
			{
				stream.WriteByte(8);
				// Casting a negative int to ulong sign-extends it, so -1 becomes a ten-byte
				// varint.
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.index);
			}

			{
				stream.WriteByte(16);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.waitIndex);
			}

			{
				stream.WriteByte(24);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.targetIndex);
			}

		}

		public static byte[] SerializeToBytes(CG_AUGUR_REPLACE_REPLY instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_AUGUR_REPLACE_REPLY.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes to a buffer first because the length prefix must come before the body. For a
		/// default instance the output is 06 followed by the six bytes shown on Serialize.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_AUGUR_REPLACE_REPLY instance)
		{
			byte[] data = CG_AUGUR_REPLACE_REPLY.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
