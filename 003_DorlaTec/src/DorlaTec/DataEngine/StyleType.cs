namespace DorlaTec.DataEngine
{
	/// <summary>
	/// Style kind taken from bits 16-19 of a style id; UNKNOWN is the zero value that Bucket rejects.
	/// </summary>
	public enum StyleType
	{
		UNKNOWN,
		POI,
		LINE,
		REGION,
		LABEL,
		ARROW
	}
}
