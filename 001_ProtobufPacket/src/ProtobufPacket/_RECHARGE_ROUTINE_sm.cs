/*
 * Encodes and decodes a message with two optional nested messages, both length-delimited in the
 * protocol buffer wire format: field 1 holds a _RECHARGEORDER_BRIEF_tf and field 2 holds a
 * _RechageOrder_tf. The three decoding loops differ only in where they stop. Each loop passes the
 * nested bytes to the child type's DeserializeLengthDelimited, creating the child the first time
 * it appears and passing the existing child on repeats. Serialize writes whichever children are
 * present in field order, buffering each one first so its length can go ahead of it. The has_
 * flags follow the property setters, so they show which children were assigned, whether by a
 * caller or during decoding.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace ProtobufPacket
{
	[Serializable()]
	public class _RECHARGE_ROUTINE_sm
	{
		/// <summary>
		/// Both children start null, so the first decoded occurrence of each goes through its
		/// setter and sets the matching has_ flag. Later occurrences reuse the existing child
		/// without touching the flag.
		/// </summary>
		private bool m_isHave_briefList = false;
		private _RECHARGEORDER_BRIEF_tf m_briefList = null;
		private bool m_isHave_orderList = false;
		private _RechageOrder_tf m_orderList = null;

		public _RECHARGE_ROUTINE_sm ()
		{
		}
		public static _RECHARGE_ROUTINE_sm Deserialize (Stream stream)
		{
			_RECHARGE_ROUTINE_sm instance = new _RECHARGE_ROUTINE_sm();
			Deserialize(stream, instance);
			return instance;
		}

		public static _RECHARGE_ROUTINE_sm DeserializeLengthDelimited (Stream stream)
		{
			_RECHARGE_ROUTINE_sm instance = new _RECHARGE_ROUTINE_sm();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _RECHARGE_ROUTINE_sm DeserializeLength (Stream stream, int length)
		{
			_RECHARGE_ROUTINE_sm instance = new _RECHARGE_ROUTINE_sm();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _RECHARGE_ROUTINE_sm Deserialize (byte[] buffer)
		{
			_RECHARGE_ROUTINE_sm instance = new _RECHARGE_ROUTINE_sm();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decoding into an existing instance reuses the children it already has. A
		/// _RECHARGEORDER_BRIEF_tf child adds the new entries to its list instead of being
		/// replaced.
		/// </summary>
		public static _RECHARGE_ROUTINE_sm Deserialize (byte[] buffer, _RECHARGE_ROUTINE_sm instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads to the end of the stream, so this overload suits a stream that holds exactly one
		/// message.
		/// </summary>
		public static _RECHARGE_ROUTINE_sm Deserialize(Stream stream, _RECHARGE_ROUTINE_sm instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key 10 is field 1 with wire type 2. A second field-1 entry in the stream is
					// decoded into the child already built, so its brief list grows by the new
					// entries.
					case 10:
					if(instance.briefList == null)
						instance.briefList = _RECHARGEORDER_BRIEF_tf.DeserializeLengthDelimited(stream);
					else
						_RECHARGEORDER_BRIEF_tf.DeserializeLengthDelimited(stream, instance.briefList);
					continue;
					// Key 18 is field 2 with wire type 2. It is created, or passed to the existing
					// child, in the same way as field 1, through _RechageOrder_tf's
					// length-delimited reader.
					case 18:
					if(instance.orderList == null)
						instance.orderList = _RechageOrder_tf.DeserializeLengthDelimited(stream);
					else
						_RechageOrder_tf.DeserializeLengthDelimited(stream, instance.orderList);
					continue;
				}
				
				// Any other key byte is decoded as a full key. Field 0 throws, and unknown fields
				// are skipped according to their wire type.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}	

		public static _RECHARGE_ROUTINE_sm DeserializeLengthDelimited(Stream stream, _RECHARGE_ROUTINE_sm instance)
		{
			// The prefix is relative and the limit is absolute. A prefix of 40 read with Position
			// ending at 2 gives a limit of 42, and the child readers must leave Position exactly
			// there.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit = stream.Position + limit;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Running out of data before the limit means the prefix claimed more bytes than
				// the stream holds, which is an error here.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
					if(instance.briefList == null)
						instance.briefList = _RECHARGEORDER_BRIEF_tf.DeserializeLengthDelimited(stream);
					else
						_RECHARGEORDER_BRIEF_tf.DeserializeLengthDelimited(stream, instance.briefList);
					continue;
					case 18:
					if(instance.orderList == null)
						instance.orderList = _RechageOrder_tf.DeserializeLengthDelimited(stream);
					else
						_RechageOrder_tf.DeserializeLengthDelimited(stream, instance.orderList);
					continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}	
		public static _RECHARGE_ROUTINE_sm DeserializeLength(Stream stream, int length, _RECHARGE_ROUTINE_sm instance)
		{
			// The caller supplies the body length and must position the stream at the first key.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
					if(instance.briefList == null)
						instance.briefList = _RECHARGEORDER_BRIEF_tf.DeserializeLengthDelimited(stream);
					else
						_RECHARGEORDER_BRIEF_tf.DeserializeLengthDelimited(stream, instance.briefList);
					continue;
					case 18:
					if(instance.orderList == null)
						instance.orderList = _RechageOrder_tf.DeserializeLengthDelimited(stream);
					else
						_RechageOrder_tf.DeserializeLengthDelimited(stream, instance.orderList);
					continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}	
	
		public static void Serialize(Stream stream, _RECHARGE_ROUTINE_sm instance)
		{
			// A null child writes nothing, so setting has_briefList alone produces no output; only
			// a non-null value does.
			if(instance.briefList != null)
			{
				stream.WriteByte(10);
				// The child is serialized into a scratch stream so its varint length can be
				// written before its bytes, which is the layout the readers'
				// DeserializeLengthDelimited calls expect.
				using (MemoryStream ms = new MemoryStream())
				{
					_RECHARGEORDER_BRIEF_tf.Serialize(ms, instance.briefList);
					uint packedLength = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, packedLength);
					// Copies only packedLength bytes, because GetBuffer can return unused capacity
					// past the data.
					stream.Write(ms.GetBuffer(), 0, (int)packedLength);
				}
			}
			// Field 2 is written after field 1. The readers accept either order, since they switch
			// on each key as it arrives.
			if(instance.orderList != null)
			{
				stream.WriteByte(18);
				using (MemoryStream ms = new MemoryStream())
				{
					_RechageOrder_tf.Serialize(ms, instance.orderList);
					uint packedLength = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, packedLength);
					stream.Write(ms.GetBuffer(), 0, (int)packedLength);
				}
			}
		}
		
		public static Byte[] SerializeToBytes(_RECHARGE_ROUTINE_sm instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, _RECHARGE_ROUTINE_sm instance)
		{
			// Buffers the whole message to get its size for the varint prefix. With no children
			// set, the output is a single 00 byte.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_briefList
		{
			get{ return m_isHave_briefList;}
		}
		
		public _RECHARGEORDER_BRIEF_tf briefList 
		{
			get{ return m_briefList; }
			// The setter marks the field present even for null, while Serialize still skips a null
			// child.
			set
			{
				m_briefList = value;
				m_isHave_briefList = true;
			}
		}		
		public bool has_orderList
		{
			get{ return m_isHave_orderList;}
		}
		
		public _RechageOrder_tf orderList 
		{
			get{ return m_orderList; }
			set
			{
				m_orderList = value;
				m_isHave_orderList = true;
			}
		}		
	} // end class 
}
