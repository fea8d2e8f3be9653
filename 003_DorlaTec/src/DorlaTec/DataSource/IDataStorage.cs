using DorlaTec.Geometry;

/// <summary>
/// Local store of raw tile bytes, as they came from the tile service. QueryTileData gives null for
/// a tile that is not stored.
/// </summary>
public interface IDataStorage
{
	byte[] QueryTileData(TileID tileID);

	void InsertTileData(TileID tileID, byte[] rawTileData);

	void Close();
}
