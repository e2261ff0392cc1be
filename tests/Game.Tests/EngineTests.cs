using System.Collections;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The engine stand-in is shared by every test; the tests run one at a time (see AssemblyInfo).
	public class EngineTests
	{
		class Probe : MonoBehaviour
		{
			public string log = "";
			void Awake() { log += "A"; }
			void OnEnable() { log += "E"; }
			void Start() { log += "S"; }
			void Update() { log += "U"; }
			void OnDisable() { log += "D"; }
			void OnDestroy() { log += "X"; }
			public IEnumerator Wait() { yield return new WaitForSeconds(0.1f); log += "W"; }
		}

		[Fact]
		public void LifeCycleAndCoroutinesRunInGameTime()
		{
			StandIn.Reset();
			var go = new GameObject("probe");
			var p = go.AddComponent<Probe>();
			StandIn.Frame();
			p.StartCoroutine(p.Wait());
			StandIn.Frame(); StandIn.Frame();
			Assert.DoesNotContain("W", p.log);
			StandIn.Frame(); StandIn.Frame();
			Assert.Contains("W", p.log);
			Object.Destroy(go);
			StandIn.Frame();
			Assert.StartsWith("AESU", p.log);
			Assert.EndsWith("DX", p.log);
			Assert.False(go);
		}
	}
}
