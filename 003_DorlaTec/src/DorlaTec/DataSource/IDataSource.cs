using System;

using DorlaTec.Geometry;
using DorlaTec.DataEngine;

namespace DorlaTec.DataSource
{
	/// <summary>
	/// Where tiles come from. The callback gets null when the tile cannot be had; the returned request
	/// may be null when no network request was needed.
	/// </summary>
	public interface IDataSource
	{
		IAsyncRequest RequestTile(TileID tileID, Action<VectorTile> callback);

		void Destroy();
	}
}
