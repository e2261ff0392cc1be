/*
 * Nests a scnLoader subclass whose Routine ends immediately, yielding nothing.
 */
using UnityEngine;
using System.Collections;
using Ionic.Zip;

public class TestMelbelio00 : MonoBehaviour {
	
	public sealed class Loader : scnLoader
	{
		public override IEnumerator Routine()
		{
			yield break;
		}
	}
}
