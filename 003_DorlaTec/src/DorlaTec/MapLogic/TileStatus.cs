namespace DorlaTec.MapLogic
{
	/// <summary>
	/// States of TileController, in the order a tile passes through them; FAILED ends a load.
	/// </summary>
	public enum TileStatus
	{
		INIT,
		CONFIGURE,
		LOADING_VECTOR_TILE,
		VECTOR_TILE_READY,
		COMBINE_MESH_ING,
		COMBINE_MESH_END,
		BUILD_BY_COROUTINE,
		BUILD_BY_COROUTINE_END,
		BUILD_POI_ING,
		SUCCESS,
		FAILED
	}
}
