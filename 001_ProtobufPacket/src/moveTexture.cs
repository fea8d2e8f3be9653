/*
 * Plays a sprite-sheet animation by setting texture scale and offset for frames star through end,
 * at speed frames per second, then wrapping back to star.
 */
using UnityEngine;

public class moveTexture : MonoBehaviour
{
	public int speed = 2; //每秒帧数
	public int columns = 1; //帧图片列数
	public int rows = 8; //帧图片行数
	public string textureName = "_MainTex"; //new Shader 自带的textureName

	public int star;
	public int end;
	float timer;
	int currentFrame;
	public Material mat;

	void Start()
	{
		mat = GetComponent<Renderer>().material;
		currentFrame = star;
		HandleMaterial();
	}

	void Update()
	{
		timer -= Time.deltaTime;
		// timer starts at zero, so the first Update advances the frame at once.
		if (timer < 0)
		{
			ResetTimer();
			currentFrame++;
			if (currentFrame > end)
			{
				currentFrame = star;
			}
			HandleMaterial();
		}
	}
	void ResetTimer()
	{
		timer = 1 / (float)speed;
	}

	//调节material.mainTexture中的offset及其Scale
	public void HandleMaterial()
	{
		Vector2 index = new Vector2();
		// Example with columns 1 and rows 8: frame 2 gives row 2 and offset y = 1 - 3/8 = 0.625,
		// because v counts from the bottom and row 0 is the top.
		index.x = currentFrame % columns;
		index.y = currentFrame / columns;
		mat.SetTextureScale(textureName, new Vector2(1.0f / (float)columns, 1.0f / (float)rows));
		mat.SetTextureOffset(textureName, new Vector2(index.x / (float)columns, 1.0f - (index.y + 1.0f) / (float)rows));
	}
}
