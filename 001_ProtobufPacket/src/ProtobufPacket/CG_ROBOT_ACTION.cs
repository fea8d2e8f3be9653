/*
 * Decodes and encodes a message with one int field and five repeated fields, holding ints, uints,
 * longs, ulongs and strings, as protobuf varint and length-delimited data. Each decoder first
 * makes sure every list is non-null. It then matches known one-byte keys directly and sends every
 * other key to ReadKey and SkipKey. Decoded values are appended to whatever the lists already
 * hold. The encoder always writes the action field and then writes one key per list element. Each
 * has_ flag becomes true only when its property setter runs.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[Serializable]
	public class CG_ROBOT_ACTION
	{
		
		
		/// <summary>
		/// Each has_ flag starts false and is set only by its property's setter, never cleared, and
		/// never read by the encoder.
		/// </summary>
		private bool m_isHave_action;		
		private int m_action;		
		private bool m_isHave_iparam;
		/// <summary>
		/// The lists start empty rather than null, but the setters can replace them with null.
		/// </summary>
		private List<int> m_iparam = new List<int>();	
		private bool m_isHave_uparam;
		private List<uint> m_uparam = new List<uint>();	
		private bool m_isHave_ilparam;
		private List<long> m_ilparam = new List<long>();	
		private bool m_isHave_ulparam;
		private List<ulong> m_ulparam = new List<ulong>();	
		private bool m_isHave_sparam;
		private List<string> m_sparam = new List<string>();	
		
		public CG_ROBOT_ACTION()
		{
		}
		
		public static CG_ROBOT_ACTION Deserialize(Stream stream)
		{
			CG_ROBOT_ACTION instance = new CG_ROBOT_ACTION();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_ROBOT_ACTION DeserializeLengthDelimited(Stream stream)
		{
			CG_ROBOT_ACTION instance = new CG_ROBOT_ACTION();
			
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_ROBOT_ACTION DeserializeLength(Stream stream, int length)
		{
			CG_ROBOT_ACTION instance = new CG_ROBOT_ACTION();
			
			DeserializeLength(stream, length, instance);
			return instance;
		}

        public static CG_ROBOT_ACTION Deserialize(byte[] buffer)
        {
            CG_ROBOT_ACTION instance = new CG_ROBOT_ACTION();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static CG_ROBOT_ACTION Deserialize(byte[] buffer, CG_ROBOT_ACTION instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
		
		public static CG_ROBOT_ACTION Deserialize(Stream stream, CG_ROBOT_ACTION instance)
		{
			// Null lists are replaced before the loop so the Add calls below cannot fail. Because
			// the replacement goes through the setter, this also sets that list's has_ flag.
			if(instance.iparam == null)
				instance.iparam = new List<int>();
			if(instance.uparam == null)
				instance.uparam = new List<uint>();
			if(instance.ilparam == null)
				instance.ilparam = new List<long>();
			if(instance.ulparam == null)
				instance.ulparam = new List<ulong>();
			if(instance.sparam == null)
				instance.sparam = new List<string>();
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
				{
					break;
				}
				
				// A key byte is (field << 3) | wire type: 8, 16, 24, 32 and 40 are fields 1 to 5
				// as varints, and 50 is field 6 as length-delimited (6 << 3 | 2).
				switch (key)
				{
					
					case 8:
						// If the key appears more than once, the last value wins. The 64-bit
						// varint is narrowed to int: a written -1 comes back as
						// 0xFFFFFFFFFFFFFFFF, and the unchecked cast keeps the low 32 bits, giving
						// -1 again.
						instance.action = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// Each key adds one element and earlier elements stay, so decoding into a
						// reused instance appends to its lists. Adding through the getter does not
						// set has_iparam.
						instance.iparam.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.uparam.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 32:
						// The cast to long keeps the bit pattern, so negative longs written as
						// ulong come back unchanged.
						instance.ilparam.Add((long)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.ulparam.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 50:
						// ReadString reads a varint byte count followed by that many UTF-8 bytes.
						instance.sparam.Add(ProtocolParser.ReadString(stream));
						continue;
				}
				// Unknown fields, and any other encoding of fields 1 to 6 that does not match the
				// keys above (for example a packed list), are skipped here.
				Key keyData = ProtocolParser.ReadKey((byte)key, stream);
				switch (keyData.Field)
				{
						case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
												default:
							ProtocolParser.SkipKey(stream, keyData);
							break;
				}
			}
			return instance;
		}
		
		public static CG_ROBOT_ACTION DeserializeLengthDelimited(Stream stream, CG_ROBOT_ACTION instance)
		{
			if(instance.iparam == null)
				instance.iparam = new List<int>();
			if(instance.uparam == null)
				instance.uparam = new List<uint>();
			if(instance.ilparam == null)
				instance.ilparam = new List<long>();
			if(instance.ulparam == null)
				instance.ulparam = new List<ulong>();
			if(instance.sparam == null)
				instance.sparam = new List<string>();
			// This is the same field handling as Deserialize, but bounded by a byte count read
			// from the stream instead of by the end of the stream.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int key = stream.ReadByte();
				if (key == -1)
				{
					throw new EndOfStreamException();
				}			
				switch (key)
				{
					
					case 8:
						instance.action = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.iparam.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.uparam.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 32:
						instance.ilparam.Add((long)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.ulparam.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 50:
						instance.sparam.Add(ProtocolParser.ReadString(stream));
						continue;
				}
				Key keyData = ProtocolParser.ReadKey((byte)key, stream);
				switch (keyData.Field)
				{
						case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						default:
						ProtocolParser.SkipKey(stream, keyData);
						break;
				}
			}
			return instance;
		}
		
		public static CG_ROBOT_ACTION DeserializeLength(Stream stream, int length, CG_ROBOT_ACTION instance)
		{
			if(instance.iparam == null)
				instance.iparam = new List<int>();
			if(instance.uparam == null)
				instance.uparam = new List<uint>();
			if(instance.ilparam == null)
				instance.ilparam = new List<long>();
			if(instance.ulparam == null)
				instance.ulparam = new List<ulong>();
			if(instance.sparam == null)
				instance.sparam = new List<string>();
			// The caller gives the body length; Position must be readable, so the stream must be
			// seekable.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int key = stream.ReadByte();
				if (key == -1)
				{
					throw new EndOfStreamException();
				}			
				switch (key)
				{
					
					case 8:
						instance.action = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.iparam.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.uparam.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 32:
						instance.ilparam.Add((long)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.ulparam.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 50:
						instance.sparam.Add(ProtocolParser.ReadString(stream));
						continue;
				}
				Key keyData = ProtocolParser.ReadKey((byte)key, stream);
				switch (keyData.Field)
				{
						case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						default:
						ProtocolParser.SkipKey(stream, keyData);
						break;
				}
			}
			return instance;
		}
		public static void Serialize(Stream stream, CG_ROBOT_ACTION instance)
		{
			
			// The action field is written even when has_action is false, so an unset action is
			// encoded as the two bytes 8, 0.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.action);
			
			
			
			// A null list is skipped and an empty list writes nothing, so a decoder cannot tell
			// them apart; it always ends up with a list.
			if(instance.iparam != null)
			{
				foreach (int element in instance.iparam)
				{
					stream.WriteByte(16);
					// A negative int is sign-extended to 64 bits, so each one takes ten varint
					// bytes.
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			
			
			if(instance.uparam != null)
			{
				foreach (uint element in instance.uparam)
				{
					stream.WriteByte(24);
					ProtocolParser.WriteUInt32(stream, element);
				}
			}
			
			
			if(instance.ilparam != null)
			{
				foreach (long element in instance.ilparam)
				{
					stream.WriteByte(32);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			
			
			if(instance.ulparam != null)
			{
				foreach (ulong element in instance.ulparam)
				{
					stream.WriteByte(40);
					ProtocolParser.WriteUInt64(stream, element);
				}
			}
			
			
			if(instance.sparam != null)
			{
				foreach (string element in instance.sparam)
				{
					stream.WriteByte(50);
					// Each string is written as its UTF-8 bytes with a length prefix; a null
					// element makes Encoding.UTF8.GetBytes throw.
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
				}
			}
		}
		
		public static byte[] SerializeToBytes(CG_ROBOT_ACTION instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, CG_ROBOT_ACTION instance)
		{
			// The body is serialized first because its byte count must be written before it.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	        public bool has_action
	        {
	            get { return m_isHave_action; }
	        }		
	        public int action
	        {
	            get { return m_action; }
	            set
	            {
	                m_action = value;
					m_isHave_action = true;
	            }
	        }
	        public bool has_iparam
	        {
	            get { return m_isHave_iparam; }
	        }		
	        /// <summary>
	        /// The getter returns the live list; changing its contents does not set has_iparam, and
	        /// only assigning a list does.
	        /// </summary>
	        public List<int> iparam
	        {
	            get { return m_iparam; }
	            set
	            {
	                m_iparam = value;
					m_isHave_iparam = true;
	            }
	        }
	        public bool has_uparam
	        {
	            get { return m_isHave_uparam; }
	        }		
	        public List<uint> uparam
	        {
	            get { return m_uparam; }
	            set
	            {
	                m_uparam = value;
					m_isHave_uparam = true;
	            }
	        }
	        public bool has_ilparam
	        {
	            get { return m_isHave_ilparam; }
	        }		
	        public List<long> ilparam
	        {
	            get { return m_ilparam; }
	            set
	            {
	                m_ilparam = value;
					m_isHave_ilparam = true;
	            }
	        }
	        public bool has_ulparam
	        {
	            get { return m_isHave_ulparam; }
	        }		
	        public List<ulong> ulparam
	        {
	            get { return m_ulparam; }
	            set
	            {
	                m_ulparam = value;
					m_isHave_ulparam = true;
	            }
	        }
	        public bool has_sparam
	        {
	            get { return m_isHave_sparam; }
	        }		
	        public List<string> sparam
	        {
	            get { return m_sparam; }
	            set
	            {
	                m_sparam = value;
					m_isHave_sparam = true;
	            }
	        }
	}
}
