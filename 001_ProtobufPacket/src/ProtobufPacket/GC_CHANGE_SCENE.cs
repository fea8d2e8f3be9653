/*
 * Holds five optional values (scene, posX, posZ, EnvironmentType and FirstEnterLuoYang) and
 * converts them to and from protocol-buffer bytes. Integers and the bool go through SilentOrbit's
 * ProtocolParser as varints. The two floats are read and written as fixed 4-byte values by a
 * BinaryReader or BinaryWriter that wraps the same stream. Each property setter raises its has_
 * flag, and Serialize writes only the fields whose flag is set. The three Deserialize loops differ
 * only in where they stop: at end of stream, at a length given by a prefix, or at a length the
 * caller passes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System;
using scg = global::System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;					//<<<<<<< SilentOrbit Addition
using silentorbit = global::SilentOrbit;			//<<<<<<< SilentOrbit Addition
using System.IO;

namespace ProtobufPacket {

  [global::System.Serializable]
	public class GC_CHANGE_SCENE {
		/// <summary>
		/// Each m_isHave_ flag is raised only by its property setter. Serialize checks these flags,
		/// so a default value that was never assigned is left out.
		/// </summary>
		private bool m_isHave_scene = false;
		private int m_scene;
		private bool m_isHave_posX = false;
		private float m_posX;
		private bool m_isHave_posZ = false;
		private float m_posZ;
		private bool m_isHave_EnvironmentType = false;
		private int m_EnvironmentType;
		private bool m_isHave_FirstEnterLuoYang = false;
		private bool m_FirstEnterLuoYang;
    #region Methods
		public static GC_CHANGE_SCENE Deserialize(Stream stream)
		{
			GC_CHANGE_SCENE instance = new GC_CHANGE_SCENE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_CHANGE_SCENE DeserializeLengthDelimited(Stream stream)
		{
			GC_CHANGE_SCENE instance = new GC_CHANGE_SCENE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_CHANGE_SCENE DeserializeLength(Stream stream, int length)
		{
			GC_CHANGE_SCENE instance = new GC_CHANGE_SCENE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_CHANGE_SCENE Deserialize(byte[] buffer)
		{
			GC_CHANGE_SCENE instance = new GC_CHANGE_SCENE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into the given instance: fields missing from the buffer keep their current values
		/// and flags.
		/// </summary>
		public static GC_CHANGE_SCENE Deserialize(byte[] buffer, GC_CHANGE_SCENE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_CHANGE_SCENE Deserialize(Stream stream, GC_CHANGE_SCENE instance)
		{
            // The reader shares the stream, so after a float is read, Position stays in step for
            // the following ReadByte and ProtocolParser calls.
            BinaryReader br = new BinaryReader(stream);
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					default:
						// Multi-byte or unknown keys go through ReadKey. Field 0 throws, and the
						// other fields are skipped according to their wire type.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					// The key byte is the field number shifted left by three, plus the wire type.
					// 8 is field 1 as a varint, 21 and 29 are fields 2 and 3 as wire type 5
					// (32-bit), and 32 and 40 are fields 4 and 5 as varints.
					case 8:
						instance.scene = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 21:
						// ReadSingle consumes exactly four little-endian bytes, which is the
						// payload size of wire type 5.
						instance.posX = br.ReadSingle();
						continue;
					case 29:
						instance.posZ = br.ReadSingle();
						continue;
					case 32:
						instance.EnvironmentType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						// Reads a varint field as a bool.
						instance.FirstEnterLuoYang = ProtocolParser.ReadBool(stream);
						continue;
				}
			}
			
			
			return instance;
		}

		public static GC_CHANGE_SCENE DeserializeLengthDelimited(Stream stream, GC_CHANGE_SCENE instance)
		{
            BinaryReader br = new BinaryReader(stream);
			long limit = ProtocolParser.ReadUInt32(stream);
			// Adding the position after the size prefix turns the size into an absolute end
			// offset.
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.scene = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 21:
						instance.posX = br.ReadSingle();
						continue;
					case 29:
						instance.posZ = br.ReadSingle();
						continue;
					case 32:
						instance.EnvironmentType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.FirstEnterLuoYang = ProtocolParser.ReadBool(stream);
						continue;
				}
			}
			// Position ends past limit when a field's data crossed the declared size, and the
			// message is rejected.
			if (stream.Position != limit)
				throw new InvalidOperationException ("Read past max limit");
			return instance;
		}

		public static GC_CHANGE_SCENE DeserializeLength(Stream stream, int length, GC_CHANGE_SCENE instance)
		{
            BinaryReader br = new BinaryReader(stream);
			// The caller gives the body size directly, so no prefix is consumed.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.scene = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 21:
						instance.posX = br.ReadSingle();
						continue;
					case 29:
						instance.posZ = br.ReadSingle();
						continue;
					case 32:
						instance.EnvironmentType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.FirstEnterLuoYang = ProtocolParser.ReadBool(stream);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new InvalidOperationException ("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, GC_CHANGE_SCENE instance)
		{
            BinaryWriter bw = new BinaryWriter(stream);
			// Fields are written in number order from 1 to 5, each only when its flag is set. An
			// instance with no setters called therefore serializes to zero bytes.
			if (instance.has_scene)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.scene);
			}
			if (instance.has_posX)
			{
				stream.WriteByte(21);
				// The float follows key 21 as four little-endian bytes. For example, posX 1.0 adds
				// 15 00 00 80 3F.
				bw.Write(instance.posX);
			}
			if (instance.has_posZ)
			{
				stream.WriteByte(29);
				bw.Write(instance.posZ);
			}
			if (instance.has_EnvironmentType)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.EnvironmentType);
			}
			if (instance.has_FirstEnterLuoYang)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteBool(stream, instance.FirstEnterLuoYang);
			}
		}
		
		public static byte[] SerializeToBytes(GC_CHANGE_SCENE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_CHANGE_SCENE instance)
		{
			// Builds the body in memory first, so its exact length can be written as the varint
			// prefix before the body.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public bool has_scene
		{
			get {
				return m_isHave_scene;
			}
		}		
		public int scene
		{
			get { return m_scene; }
			set {
				m_isHave_scene = true;
				m_scene = value;
			}
		}

		public bool has_posX
		{
			get {
				return m_isHave_posX;
			}
		}		
		public float posX
		{
			get { return m_posX; }
			set {
				m_isHave_posX = true;
				m_posX = value;
			}
		}

		public bool has_posZ
		{
			get {
				return m_isHave_posZ;
			}
		}		
		public float posZ
		{
			get { return m_posZ; }
			set {
				m_isHave_posZ = true;
				m_posZ = value;
			}
		}

		public bool has_EnvironmentType
		{
			get {
				return m_isHave_EnvironmentType;
			}
		}		
		public int EnvironmentType
		{
			get { return m_EnvironmentType; }
			set {
				m_isHave_EnvironmentType = true;
				m_EnvironmentType = value;
			}
		}

		public bool has_FirstEnterLuoYang
		{
			get {
				return m_isHave_FirstEnterLuoYang;
			}
		}		
		public bool FirstEnterLuoYang
		{
			get { return m_FirstEnterLuoYang; }
			set {
				m_isHave_FirstEnterLuoYang = true;
				m_FirstEnterLuoYang = value;
			}
		}
		#endregion
	}
	
}

#endregion
