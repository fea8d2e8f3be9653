/*
 * Encodes and decodes a protobuf room-update message: an int update kind (field 1), a nested
 * _DrawCardRoom (field 2, length-delimited), and two optional flags (fields 3 and 4), using the
 * SilentOrbit ProtocolParser. The static Deserialize overloads share one key-switch loop and
 * differ only in where reading stops. The nested room is handed to _DrawCardRoom's own
 * length-delimited decoder and encoder. Serialize always writes the update kind, writes the room
 * only when it is non-null, and writes the flags only when their setters have run.
 */
using System;
using System.Linq;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_DRAWCARD_ROOM_UPDATE
	{
		/// <summary>
		/// Presence flags are set by the setters and never cleared. Only has_AugurLeave and
		/// has_IsBreak control output in Serialize.
		/// </summary>
		private bool m_isHave_RoomUpdateType;
		private bool m_isHave_RoomInfo;
		private bool m_isHave_AugurLeave;
		private bool m_isHave_IsBreak;

		/// <summary>
		/// RoomUpdateType is a plain int, so these values need an explicit cast to or from it; the
		/// decoder does not check a received number against this list.
		/// </summary>
		public enum UPDATETYPE
		{
			Sync = 0,
			Create = 1,
			Join = 2,
			Leave = 3,
			ChangePos = 4,
			DrawCard = 5,
		}

		public GC_DRAWCARD_ROOM_UPDATE() {}

		public static GC_DRAWCARD_ROOM_UPDATE Deserialize(global::System.IO.Stream stream)
		{
			GC_DRAWCARD_ROOM_UPDATE instance = new GC_DRAWCARD_ROOM_UPDATE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_DRAWCARD_ROOM_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_DRAWCARD_ROOM_UPDATE instance = new GC_DRAWCARD_ROOM_UPDATE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_DRAWCARD_ROOM_UPDATE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_DRAWCARD_ROOM_UPDATE instance = new GC_DRAWCARD_ROOM_UPDATE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_DRAWCARD_ROOM_UPDATE Deserialize(byte[] buffer)
		{
			GC_DRAWCARD_ROOM_UPDATE instance = new GC_DRAWCARD_ROOM_UPDATE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_DRAWCARD_ROOM_UPDATE Deserialize(byte[] buffer, GC_DRAWCARD_ROOM_UPDATE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads to end of stream, overwriting scalars each time their field repeats.
		/// </summary>
		public static GC_DRAWCARD_ROOM_UPDATE Deserialize(global::System.IO.Stream stream, GC_DRAWCARD_ROOM_UPDATE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.RoomUpdateType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// Key 18 is field 2 with length-delimited wire type ((2 << 3) | 2). A second
					// occurrence is decoded into the existing room object rather than replacing
					// it, so fields from both copies combine.
					case 18:
						if(instance.RoomInfo == null)
							instance.RoomInfo = _DrawCardRoom.DeserializeLengthDelimited(stream);
						else
							_DrawCardRoom.DeserializeLengthDelimited(stream, instance.RoomInfo);
						continue;
					case 24:
						instance.AugurLeave = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 32:
						instance.IsBreak = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					default:
						// Longer keys and unknown fields are parsed and skipped; field 0 cannot
						// occur in valid protobuf and aborts decoding.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			
			return instance;
		}

		public static GC_DRAWCARD_ROOM_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_DRAWCARD_ROOM_UPDATE instance)
		{
			// The body length prefix sets a hard end at Position + length. The nested room read
			// inside case 18 advances Position past its own bytes, so the check still holds.
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.RoomUpdateType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if(instance.RoomInfo == null)
							instance.RoomInfo = _DrawCardRoom.DeserializeLengthDelimited(stream);
						else
							_DrawCardRoom.DeserializeLengthDelimited(stream, instance.RoomInfo);
						continue;
					case 24:
						instance.AugurLeave = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 32:
						instance.IsBreak = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			
			return instance;
		}

		public static GC_DRAWCARD_ROOM_UPDATE DeserializeLength(global::System.IO.Stream stream, int length, GC_DRAWCARD_ROOM_UPDATE instance)
		{
			// The caller-supplied length replaces the prefix; otherwise this matches the
			// length-delimited loop.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.RoomUpdateType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if(instance.RoomInfo == null)
							instance.RoomInfo = _DrawCardRoom.DeserializeLengthDelimited(stream);
						else
							_DrawCardRoom.DeserializeLengthDelimited(stream, instance.RoomInfo);
						continue;
					case 24:
						instance.AugurLeave = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 32:
						instance.IsBreak = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, GC_DRAWCARD_ROOM_UPDATE instance)
		{
			// Written even if never assigned, so a fresh instance encodes update kind 0; for
			// RoomUpdateType 4 this writes 08 04.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RoomUpdateType);
			if (instance.RoomInfo != null)
			{
				stream.WriteByte(18);
				// The nested room is encoded into a scratch stream first because its byte length
				// must precede it on the wire; the finally block releases the scratch stream even
				// if the nested encoder throws.
				var msRoomInfo = new global::System.IO.MemoryStream();
				try
				{
					_DrawCardRoom.Serialize(msRoomInfo, instance.RoomInfo);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)msRoomInfo.Length);
					msRoomInfo.WriteTo(stream);
				}
				finally
				{
					msRoomInfo.Dispose();
				}
			}
			// Flags that were never set are left out, so a reader sees them as absent rather than
			// false.
			if (instance.has_AugurLeave)
			{
				stream.WriteByte(24);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.AugurLeave);
			}
			if (instance.has_IsBreak)
			{
				stream.WriteByte(32);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsBreak);
			}
		}

		public static byte[] SerializeToBytes(GC_DRAWCARD_ROOM_UPDATE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Encodes the whole message to a buffer, then writes its length as a varint followed by
		/// the bytes, so a reader can use DeserializeLengthDelimited to stop at the right place.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_DRAWCARD_ROOM_UPDATE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		public bool has_RoomUpdateType
		{
			get{ return m_isHave_RoomUpdateType;}
		}
		private int m_RoomUpdateType;
		public int RoomUpdateType
		{
			get { return m_RoomUpdateType; }
			set {m_RoomUpdateType = value; m_isHave_RoomUpdateType = true;}
		}

		public bool has_RoomInfo
		{
			get{ return m_isHave_RoomInfo;}
		}
		/// <summary>
		/// Null until assigned or decoded; Serialize skips field 2 entirely while it is null.
		/// </summary>
		private _DrawCardRoom m_RoomInfo;
		public _DrawCardRoom RoomInfo
		{
			get { return m_RoomInfo; }
			set {m_RoomInfo = value; m_isHave_RoomInfo = true;}
		}

		public bool has_AugurLeave
		{
			get{ return m_isHave_AugurLeave;}
		}
		private bool m_AugurLeave;
		public bool AugurLeave
		{
			get { return m_AugurLeave; }
			set {m_AugurLeave = value; m_isHave_AugurLeave = true;}
		}

		public bool has_IsBreak
		{
			get{ return m_isHave_IsBreak;}
		}
		private bool m_IsBreak;
		public bool IsBreak
		{
			get { return m_IsBreak; }
			set {m_IsBreak = value; m_isHave_IsBreak = true;}
		}
	}
	
}
