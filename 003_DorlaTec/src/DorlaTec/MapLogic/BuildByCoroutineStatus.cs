namespace DorlaTec.MapLogic
{
	/// <summary>
	/// Progress of a build spread over frames; a struct, so TileController's fields need no allocation.
	/// </summary>
	public struct BuildByCoroutineStatus
	{
		public int currentFrame;
		public int countPerFrame;
		public int totalBucket;
		public int totalFrame;
	}
}
