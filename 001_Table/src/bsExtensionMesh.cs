/*
 * Extension methods on Mesh that either deep-copy a mesh or bake a skinned pose into its vertices
 * and normals. Clone builds a new Mesh from copies of the source arrays. The synchronous Transform
 * overloads drain the matching TransformASync enumerator in one call. Each TransformASync yields
 * once per bone and twice per vertex, so a coroutine runner can spread the work over frames. The
 * mesh is written only after every vertex has been computed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Ionic.Zip;

public static class bsExtensionMesh {
	static public Mesh Clone(this Mesh src) {
		Mesh	mesh = new Mesh();
		// Array Clone gives the new mesh its own arrays; the elements are structs, so later edits
		// to either mesh do not reach the other.
		mesh.vertices= src.vertices.Clone() as Vector3[];
		mesh.bindposes= src.bindposes.Clone() as Matrix4x4[];
		mesh.boneWeights= src.boneWeights.Clone() as BoneWeight[];
		mesh.bounds= src.bounds;
		mesh.colors= src.colors.Clone() as Color[];
		mesh.colors32= src.colors32.Clone() as Color32[];
		mesh.normals= src.normals.Clone() as Vector3[];
		mesh.subMeshCount= src.subMeshCount;
		mesh.tangents= src.tangents.Clone() as Vector4[];
		mesh.triangles= src.triangles.Clone() as int[];
		mesh.subMeshCount= src.subMeshCount;
		mesh.uv= src.uv.Clone() as Vector2[];
		mesh.uv2= src.uv2.Clone() as Vector2[];
		mesh.uv2= src.uv2.Clone() as Vector2[];

		// Copies each submesh's index list with its topology, then its triangles, so the clone has
		// the same submesh split as the source.
		for ( int i = 0; i<mesh.subMeshCount; i++) {
			mesh.SetIndices( src.GetIndices(i), src.GetTopology(i), i);
			mesh.SetTriangles( src.GetTriangles(i), i);
		}
		return mesh;
	}
	/// <summary>
	/// Steps the enumerator to its end without waiting, so the result is the same as the
	/// coroutine's; dst is changed in place and returned.
	/// </summary>
	static public Mesh Transform(this Mesh dst, SkinnedMeshRenderer smr)	{
		IEnumerator	ie=TransformASync( dst, smr);
		while( ie.MoveNext()!= false){
		}
		return	dst;
	}
	static public Mesh Transform(this Mesh dst, SkinnedMeshRenderer scale, soBindposes bindposes, SkinnedMeshRenderer pose)	{
		IEnumerator	ie=TransformASync( dst, scale,bindposes, pose);
		while( ie.MoveNext()!= false){
		}
		return	dst;
	}

	/// <summary>
	/// Returns with the mesh unchanged if smr is null, or if its bone count differs from the mesh's
	/// bindpose count (that case also logs a warning).
	/// </summary>
	static public IEnumerator TransformASync( this Mesh dst, SkinnedMeshRenderer smr)	{
		if( smr == null ){
			yield break;
		}
		if( smr.bones.Length != dst.bindposes.Length){
			Debug.LogWarning( string.Format("not match bone nums (renderer={0},mesh={1})", smr.bones.Length, dst.bindposes.Length));
			yield break;
		}
		int vertexCount = dst.vertexCount;
		Vector3[] vertices2 = new Vector3[vertexCount];
		Vector3[] normals2 = new Vector3[vertexCount];
		int[] boneindex = new int[4];
		float[] weight = new float[4];
		Vector3[] v= new Vector3[4];
		// Each m[j] is bone j's world matrix times its bindpose, so it maps a vertex from mesh
		// space to where bone j currently puts it in world space.
		Matrix4x4[] m= new Matrix4x4[smr.bones.Length];
		for(int j=0; j<smr.bones.Length; j++){
			m[j]=smr.bones[j].transform.localToWorldMatrix * dst.bindposes[j];
			yield return	null;
		}
		// Linear blend skinning: each vertex is the weighted sum of up to four bone transforms.
		// With weight 0.75 on bone 2 and 0.25 on bone 5, the result is 0.75*m[2]p + 0.25*m[5]p.
		// Slots with zero weight add nothing, but their bone index must still lie inside m.
		for(int j=0; j<vertexCount; j++){
			Vector3	vertex,normal;

			BoneWeight	bw= dst.boneWeights[j];
			boneindex[0] = bw.boneIndex0;
			boneindex[1] = bw.boneIndex1;
			boneindex[2] = bw.boneIndex2;
			boneindex[3] = bw.boneIndex3;
			weight[0] = bw.weight0;
			weight[1] = bw.weight1;
			weight[2] = bw.weight2;
			weight[3] = bw.weight3;
			vertex = dst.vertices[j];
			v[0] = m[boneindex[0]].MultiplyPoint3x4(vertex);
			v[1] = m[boneindex[1]].MultiplyPoint3x4(vertex);
			v[2] = m[boneindex[2]].MultiplyPoint3x4(vertex);
			v[3] = m[boneindex[3]].MultiplyPoint3x4(vertex);
			vertices2[j] = (v[0] * weight[0])
						 + (v[1] * weight[1])
						 + (v[2] * weight[2])
						 + (v[3] * weight[3]);
			yield return	null;
			normal = dst.normals[j];
			// MultiplyVector ignores translation, so only each bone's rotation and scale act on
			// the normal.
			v[0] = m[boneindex[0]].MultiplyVector(normal);
			v[1] = m[boneindex[1]].MultiplyVector(normal);
			v[2] = m[boneindex[2]].MultiplyVector(normal);
			v[3] = m[boneindex[3]].MultiplyVector(normal);
			normals2[j] = (v[0] * weight[0])
						+ (v[1] * weight[1])
						+ (v[2] * weight[2])
						+ (v[3] * weight[3]);
			yield return	null;
		}
		// Stopping the coroutine before this point leaves dst untouched. RecalculateBounds is
		// needed because the vertices have moved.
		dst.vertices	= vertices2;
		dst.normals		= normals2;
		dst.RecalculateBounds();
	}
	/// <summary>
	/// Needs all three inputs non-null, and every bone count and the soBindposes matrix count equal
	/// to the mesh's bindpose count; otherwise it leaves the mesh unchanged.
	/// </summary>
	static public IEnumerator TransformASync( this Mesh dst, SkinnedMeshRenderer scale, soBindposes bindposes, SkinnedMeshRenderer pose)	{
		if( scale == null || bindposes == null || pose == null ){
			yield break;
		}
		if(	scale.bones.Length != dst.bindposes.Length
		||	bindposes.matrix.Length != dst.bindposes.Length
		||	pose.bones.Length != dst.bindposes.Length		){
			Debug.LogWarning( string.Format("not match bone nums (scale={0},bindposes={1},pose={2},mesh={3})",
				new object[]{ scale.bones.Length, bindposes.matrix.Length, pose.bones.Length, dst.bindposes.Length }));
			yield break;
		}
		int vertexCount = dst.vertexCount;
		Vector3[] vertices2 = new Vector3[vertexCount];
		Vector3[] normals2 = new Vector3[vertexCount];
		int[] boneindex = new int[4];
		float[] weight = new float[4];
		Vector3[] v= new Vector3[4];
		Matrix4x4[] m_scale= new Matrix4x4[scale.bones.Length];
		Matrix4x4[] m_pose = new Matrix4x4[scale.bones.Length];
		Matrix4x4[] m= new Matrix4x4[scale.bones.Length];
		for(int j=0; j<scale.bones.Length; j++){
			// m_scale skins with the scale renderer's bones and the mesh's own bindposes. m_pose
			// skins with the pose renderer's bones and the soBindposes matrices. m applies m_scale
			// first, then m_pose.
			m_scale[j]= scale.bones[j].transform.localToWorldMatrix * dst.bindposes[j];
			m_pose [j]= pose.bones[j].transform.localToWorldMatrix * bindposes.matrix[j];
			m      [j]= m_pose[j] * m_scale[j];
			yield return	null;
		}
		for(int j=0; j<vertexCount; j++){
			Vector3	vertex,normal;

			BoneWeight	bw= dst.boneWeights[j];
			boneindex[0] = bw.boneIndex0;
			boneindex[1] = bw.boneIndex1;
			boneindex[2] = bw.boneIndex2;
			boneindex[3] = bw.boneIndex3;
			weight[0] = bw.weight0;
			weight[1] = bw.weight1;
			weight[2] = bw.weight2;
			weight[3] = bw.weight3;
			vertex = dst.vertices[j];
			v[0] = m[boneindex[0]].MultiplyPoint3x4(vertex);
			v[1] = m[boneindex[1]].MultiplyPoint3x4(vertex);
			v[2] = m[boneindex[2]].MultiplyPoint3x4(vertex);
			v[3] = m[boneindex[3]].MultiplyPoint3x4(vertex);
			vertices2[j] = (v[0] * weight[0])
						 + (v[1] * weight[1])
						 + (v[2] * weight[2])
						 + (v[3] * weight[3]);
			yield return	null;
			normal = dst.normals[j];
			// Normals are blended with m_pose alone, so the scale renderer's matrices have no
			// effect on them.
			v[0] = m_pose[boneindex[0]].MultiplyVector(normal);
			v[1] = m_pose[boneindex[1]].MultiplyVector(normal);
			v[2] = m_pose[boneindex[2]].MultiplyVector(normal);
			v[3] = m_pose[boneindex[3]].MultiplyVector(normal);
			normals2[j] = (v[0] * weight[0])
						+ (v[1] * weight[1])
						+ (v[2] * weight[2])
						+ (v[3] * weight[3]);
			yield return	null;
		}
		dst.vertices	= vertices2;
		dst.normals		= normals2;
		dst.RecalculateBounds();
	}
}
