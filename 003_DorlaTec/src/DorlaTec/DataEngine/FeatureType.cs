namespace DorlaTec.DataEngine
{
	/// <summary>
	/// Kind of a parsed feature; VectorTile sorts LINE, REGION and BUILDING into geometry buckets and the
	/// rest into POI buckets.
	/// </summary>
	public enum FeatureType
	{
		LINE,
		REGION,
		BUILDING,
		POI,
		LABEL,
		ARROW
	}
}
