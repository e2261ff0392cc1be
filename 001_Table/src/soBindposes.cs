/*
 * Stores an array of bone bind-pose matrices as a Unity asset.
 */
using UnityEngine;
using Ionic.Zip;


public sealed class soBindposes : ScriptableObject
{
	/// <summary>
	/// ボーン位置へのマトリックス
	/// </summary>
	public Matrix4x4[] matrix;
}
