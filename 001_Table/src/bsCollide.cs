/*
 * Intersects a ray with an infinite plane given by a point and a normal, passing the hit point
 * out.
 */
using UnityEngine;

public static class bsCollide
{
	public static bool IsCollideToPlane (out Vector3 posHit, Ray ray, Vector3 planePos, Vector3 planeNormal, bool isDoubleSide = false) {
		float dotD = Vector3.Dot(planeNormal, ray.direction);
		if (dotD == 0f) {
			posHit = Vector3.zero;
			return false;
		}
		float dotP = Vector3.Dot(planeNormal, planePos - ray.origin);
		if (isDoubleSide == false && dotP > 0f) {
			posHit = Vector3.zero;
			return false;
		}
		// Example: origin (0,5,0), direction (0,-1,0), upward plane through the origin gives dotD
		// -1, dotP -5, dist 5, hit (0,0,0).
		float dist = dotP / dotD;
		posHit = ray.direction * dist + ray.origin;
		return true;
	}

	// Planeのインタラクションを取る方法
	// http://answers.unity3d.com/questions/7147/raycasting-against-a-plane.html
}
