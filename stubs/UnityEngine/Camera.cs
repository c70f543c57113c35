// Stand-in for the Unity engine, not its code: the camera.
//
// Screen mapping: there is no screen. ScreenPointToRay maps a screen point (x, y) to the world point
// (x, y): the ray starts at (x, y, the camera's z) and runs along +z. A host points at an object by
// giving its world x and y as the mouse position or touch position; the nearest collider on that
// line in front of the camera is hit.
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		/// <summary>The camera on the object tagged MainCamera.</summary>
		public static Camera main => GameObject.FindGameObjectWithTag("MainCamera")?.camera;

		public Matrix4x4 projectionMatrix { get; set; } = Matrix4x4.Perspective(60, 1.5f, 0.3f, 1000f);

		/// <summary>World to camera space: the inverse of the camera's transform, with z flipped, so
		/// that the camera looks down -z as in OpenGL.</summary>
		public Matrix4x4 worldToCameraMatrix => Matrix4x4.Scale(new Vector3(1, 1, -1)) * Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse;

		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray(new Vector3(position.x, position.y, transform.position.z), Vector3.forward);
		}
	}
}
