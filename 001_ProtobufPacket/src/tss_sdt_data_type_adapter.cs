/// <summary>
/// Keeps ushort, byte, float and double values in masked form. Each setter fetches a fresh key from
/// TssSdtDataTypeFactory, encodes the value, writes it to the next cell of a small ring array and
/// then moves the index there. Each getter reads the cell at the index and decodes it with the most
/// recent key. All four slot classes repeat this pattern, and NewSlot returns a new instance with
/// its own array and starting index.
/// </summary>
public class TssSdtUshortSlot
{	
	public TssSdtUshortSlot()
	{
		// The array length comes from the factory and must be above zero, because the next line
		// takes a remainder by it.
		m_value = new ushort[TssSdtDataTypeFactory.GetValueArraySize()];
		// The factory's random index is reduced modulo the array length to pick the starting cell.
		m_index = TssSdtDataTypeFactory.GetRandomValueIndex() % m_value.Length;
	}

	public static TssSdtUshortSlot NewSlot(TssSdtUshortSlot slot)
	{
		CollectSlot(slot);
		TssSdtUshortSlot ret = new TssSdtUshortSlot();
		return ret;
	}

	static void CollectSlot(TssSdtUshortSlot slot)
	{
	}
	
	public void SetValue( ushort v)
	{		
		// The key is replaced on every write and only the newest one is kept, so only the cell at
		// m_index can still be decoded.
		m_xor_key = TssSdtDataTypeFactory.GetUshortXORKey();

		int next_index = m_index + 1;
		// Wraps around to the first cell: with length 3 and m_index 2, next_index becomes 3 and
		// resets to 0.
		if (next_index == m_value.Length)
		{
			next_index = 0;
		}
		ushort tmpValue = v;
		tmpValue ^= m_xor_key;
		m_value[next_index] = tmpValue;
		// The index moves only after the cell is written, so GetValue pairs this cell with the key
		// set above.
		m_index = next_index;
	}

	public ushort GetValue()
	{
		ushort ret = m_value[m_index];
		// XOR with the same key undoes the mask: 5 stored under key 3 becomes 6, and 6 ^ 3 gives 5
		// again.
		ret ^= m_xor_key;
		return ret;
	}

	private ushort[] m_value;

	private ushort m_xor_key;

	private int m_index;
};


public class TssSdtByteSlot
{
	public TssSdtByteSlot()
	{
		m_value = new byte[TssSdtDataTypeFactory.GetValueArraySize()];
		m_index = TssSdtDataTypeFactory.GetRandomValueIndex() % m_value.Length;
	}

	public static TssSdtByteSlot NewSlot(TssSdtByteSlot slot)
	{		
		CollectSlot(slot);
		TssSdtByteSlot ret = new TssSdtByteSlot();
		return ret;		
	}

	static void CollectSlot( TssSdtByteSlot slot )
	{
	}

	public void SetValue( byte v)
	{		
		m_xor_key = TssSdtDataTypeFactory.GetByteXORKey();

		int next_index = m_index + 1;
		if (next_index == m_value.Length)
		{
			next_index = 0;
		}

		byte tmpValue = v;
		tmpValue ^= m_xor_key;
		m_value[next_index] = tmpValue;
		m_index = next_index;
	}

	public byte GetValue()
	{
		byte ret = m_value[m_index];		
		ret ^= m_xor_key;
		return ret;
	}

	private byte[] m_value;
	private byte m_xor_key;
	private int m_index;
};


public class TssSdtFloatSlot
{

	public TssSdtFloatSlot()
	{
		m_value = new uint[TssSdtDataTypeFactory.GetValueArraySize()];
		m_index = TssSdtDataTypeFactory.GetRandomValueIndex() % m_value.Length;		 
	}

	public static TssSdtFloatSlot NewSlot(TssSdtFloatSlot slot)
	{		
		CollectSlot(slot);
		TssSdtFloatSlot ret = new TssSdtFloatSlot();
		return ret;
		
	}

	static void CollectSlot( TssSdtFloatSlot slot )
	{
	}

	public void SetValue( float v)
	{		
		// A byte key is used here too. The factory turns the float into a uint, and GetValue must
		// decode it with the matching method and the same key.
		m_xor_key = TssSdtDataTypeFactory.GetByteXORKey();
		
		int next_index = m_index + 1;
		if (next_index == m_value.Length)
		{
			next_index = 0;
		}

		m_value[next_index] = TssSdtDataTypeFactory.GetFloatEncValue(v, m_xor_key);
		m_index = next_index;
	}

	public float GetValue()
	{
		uint tmpValue = m_value[m_index];
		float ret = TssSdtDataTypeFactory.GetFloatDecValue(tmpValue, m_xor_key);
		return ret;
	}

	private uint[] m_value;
	private byte m_xor_key;
	private int m_index;
};


public class TssSdtDoubleSlot
{
	public TssSdtDoubleSlot()
	{
		m_value = new ulong[TssSdtDataTypeFactory.GetValueArraySize()];
		m_index = TssSdtDataTypeFactory.GetRandomValueIndex() % m_value.Length;
		 
	}

	public static TssSdtDoubleSlot NewSlot(TssSdtDoubleSlot slot)
	{		
		CollectSlot(slot);
		TssSdtDoubleSlot ret = new TssSdtDoubleSlot();
		return ret;
		
	}

	static void CollectSlot( TssSdtDoubleSlot slot )
	{
	}

	public void SetValue( double v)
	{		
		m_xor_key = TssSdtDataTypeFactory.GetByteXORKey();
	

		int next_index = m_index + 1;
		if (next_index == m_value.Length)
		{
			next_index = 0;
		}

		// The double is stored as an encoded ulong, which GetDoubleDecValue reads back using the
		// key set above.
		m_value[next_index] = TssSdtDataTypeFactory.GetDoubleEncValue(v, m_xor_key);
		m_index = next_index;
	}

	public double GetValue()
	{
		ulong tmpValue = m_value[m_index];
		double ret = TssSdtDataTypeFactory.GetDoubleDecValue(tmpValue, m_xor_key);
		return ret;
	}

	private ulong[] m_value;
	private byte m_xor_key;
	private int m_index;
};
