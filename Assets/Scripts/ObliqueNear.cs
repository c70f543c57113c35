/*
 * Before each cull, replaces the camera's projection with an oblique one whose near clipping plane
 * is the horizontal plane through plane's position, with its normal pointing down in world space.
 * Geometry on the upper side of that plane is therefore clipped. The plane is built in camera
 * space and passed to CalculateObliqueMatrix, and the result is written back to the camera.
 */
using System;

[System.Serializable]
public class ObliqueNear : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform plane;
	public ObliqueNear()
	{
	}
	public virtual UnityEngine.Matrix4x4 CalculateObliqueMatrix(UnityEngine.Matrix4x4 projection, UnityEngine.Vector4 clipPlane)
	{
		// corner is the clip-space far corner on the plane's side, taken back into camera space.
		// Scaling the plane by 2 over its dot product with corner fits the new frustum to that
		// corner.
		UnityEngine.Vector4 corner = projection.inverse * new UnityEngine.Vector4(UnityEngine.Mathf.Sign(clipPlane.x), UnityEngine.Mathf.Sign(clipPlane.y), 1f, 1f);
		UnityEngine.Vector4 scaledPlane = clipPlane * (2 / UnityEngine.Vector4.Dot(clipPlane, corner));
		// Indices 2, 6, 10 and 14 form the third row in Unity's column-major indexing. Replacing
		// that row with the scaled plane minus the fourth row makes the plane the near clip plane.
		projection[2] = scaledPlane.x - projection[3];
		projection[6] = scaledPlane.y - projection[7];
		projection[10] = scaledPlane.z - projection[11];
		projection[14] = scaledPlane.w - projection[15];
		return projection;
	}
	public virtual void OnPreCull()
	{
		UnityEngine.Matrix4x4 projection = this.camera.projectionMatrix;
		UnityEngine.Matrix4x4 worldToCamera = this.camera.worldToCameraMatrix;
		UnityEngine.Vector3 planePosition = worldToCamera.MultiplyPoint(plane.position);
		UnityEngine.Vector3 planeNormal = worldToCamera.MultiplyVector(-UnityEngine.Vector3.up);
		planeNormal.Normalize();
		UnityEngine.Vector4 clipPlane = planeNormal;
		clipPlane.w = -UnityEngine.Vector3.Dot(planeNormal, planePosition);
		this.camera.projectionMatrix = this.CalculateObliqueMatrix(projection, clipPlane);
	}
	public virtual void Main()
	{
	}
}
