// Stand-in for the Unity engine, not its code: resources, textures and materials. No art ships, so
// every texture is a blank placeholder named after the path it was loaded from.
namespace UnityEngine
{
	public static class Resources
	{
		public static Object Load(string path) => new Texture { name = path };
	}

	public class Texture : Object
	{
	}

	public class Material : Object
	{
		public Texture mainTexture { get; set; }
		public Vector2 mainTextureOffset { get; set; }
		public Vector2 mainTextureScale { get; set; } = new Vector2(1, 1);

		public void SetTextureOffset(string propertyName, Vector2 offset)
		{
			if (propertyName == "_MainTex")
				mainTextureOffset = offset;
		}

		public void SetTextureScale(string propertyName, Vector2 scale)
		{
			if (propertyName == "_MainTex")
				mainTextureScale = scale;
		}
	}

	public class Renderer : Component
	{
		public Material material { get; set; } = new Material();

		internal override Component CloneFor(GameObject copy)
		{
			var clone = (Renderer)base.CloneFor(copy);
			clone.material = new Material { mainTexture = material.mainTexture, mainTextureOffset = material.mainTextureOffset, mainTextureScale = material.mainTextureScale };
			return clone;
		}
	}
}
