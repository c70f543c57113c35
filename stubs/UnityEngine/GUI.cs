// Stand-in for the Unity engine, not its code: the Unity 4 GUI elements. Nothing is drawn.
namespace UnityEngine
{
	public class GUIElement : Behaviour
	{
	}

	public class GUIText : GUIElement
	{
		public string text { get; set; } = "";
	}

	public class GUITexture : GUIElement
	{
		public Rect pixelInset { get; set; }

		/// <summary>Whether the screen point lies inside pixelInset.</summary>
		public bool HitTest(Vector3 screenPosition) => pixelInset.Contains(screenPosition);
	}
}
