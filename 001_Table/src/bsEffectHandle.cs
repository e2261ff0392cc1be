/*
 * Controls a spawned particle effect through all child particle systems found in Awake. It reports
 * and sets looping, and rescales size, speed and gravity from values captured in Awake. After
 * SetColor it tints new and live particles every frame. Each Update it can follow a target
 * transform. Once no system is playing it destroys its GameObject if Stop2Destroy is set, which
 * Awake turns on. A looping sound started by PlaySE is stopped in OnDestroy.
 */
using UnityEngine;
using System.Collections.Generic;

public sealed class bsEffectHandle : MonoBehaviour
{
	public bool				Stop2Destroy	{ get; set; }
	public bool				Follow			{ get; set; }
	public Transform		follow_target	{ get; set; }

	public bool				Loop {
		get {
			if (References == null) {
				return(false);
			}
			foreach (ParticleSystem ps in References) {
				if (ps.loop) {
					return(true);
				}
			}
			return(false);
		}
		set {
			if (References == null) {
				return;
			}
			foreach (ParticleSystem ps in References) {
				ps.loop = value;
			}
		}
	}

	private Vector3			scale		= Vector3.one;
	public Vector3 Scale {
		get { return(scale); }
		set {
			scale = value;
			int i = 0;
			if (References == null) {
				return;
			}
			foreach (ParticleSystem ps in References) {
				ps.transform.localScale = scale;
				// Defaults has one entry per system in References order, so index i matches; scale
				// z 2 on a captured startSize of 0.5 gives 1.0 every time, never compounding.
				ps.startSize = Defaults[i].startSize * scale.z;
				ps.startSpeed = Defaults[i].startSpeed * scale.z;
				ps.gravityModifier = Defaults[i].gravityModifier * scale.z;
				i++;
			}
		}
	}

	private ParticleSystem[] References { get; set; }

	private uint	seHandle = 0;

	public bool isPlaying() {
		if (References == null) {
			return(false);
		}
		foreach (ParticleSystem ps in References) {
			if (ps.isPlaying) {
				return(true);
			}
		}
		return(false);
	}
	
	public void Stop() {
		if (References != null) {
			foreach (ParticleSystem ps in References) {
				ps.Stop(true);
			}
		}
	}

	public void PlaySE( int seId )
	{
		if( seId != Table.eSoundSETable.NONE )
		{
			Table.SoundSETable.Param rowSound = bsSingleton<gdTable>.Instance.SoundSE.Item( seId );
			seHandle = bsSingleton<bsAudioManager> .Instance.SE_Play( seId );
			if( rowSound.play_type != Table.eSoundSETable_PlayType.LOOP ) {
				seHandle = 0;		// 先頭の１フレームしか再生されないのでループ判定から除外する.
			}
		}
	}

	void Awake() {
		Stop2Destroy = true;
		References = gameObject.GetComponentsInChildren<ParticleSystem>(true);
		foreach (ParticleSystem ps in References) {
			Defaults.Add(new Default(ps));
		}
	}
	
	bool m_isColor = false;
	Color m_Color;
	ParticleSystem.Particle[] m_Particles;
	public void SetColor(Color col) {
		m_Color = col;
		m_isColor = true;
		foreach (ParticleSystem ps in References) {
			ps.startColor = m_Color;
		}
	}

	void Update() {
		if (m_isColor) {
			foreach (ParticleSystem ps in References) {
				ps.startColor = m_Color;

				// 再生中のパーティクルも同じカラーにする
				if (m_Particles == null || m_Particles.Length < ps.particleCount) {
					m_Particles = new ParticleSystem.Particle[ps.particleCount];
				}
				ParticleSystem.Particle[] prts = m_Particles;
				int n = ps.GetParticles(prts);
				for (int i = 0; i < n; i++) {
					prts[i].color = m_Color;
				}
				ps.SetParticles(prts, n);

			}
		}
		if (Follow && follow_target != null) {
			gameObject.transform.position = follow_target.position;
		}
		if (isPlaying()) {
			// 再生中なら、先のフレームに進む.
			return;
		}
		if (Stop2Destroy) {
			Destroy(gameObject);
			// Destroy completes later in the frame; with References cleared, isPlaying, Loop and
			// Stop treat the handle as empty meanwhile.
			References = null;
		}
	}

	void OnDestroy()
	{
		// Only a looping sound leaves a non-zero handle, so only that one is stopped here.
		if(seHandle != 0 ) {
			bsSingleton<bsAudioManager> .Instance.UiSE_Stop( seHandle );
			seHandle = 0;
		}
	}
	
	List<Default> Defaults = new List<Default>();
	
	struct Default {
		public float startSize;
		public float startSpeed;
		public float gravityModifier;
		
		public Default(ParticleSystem ps) {
			startSize = ps.startSize;
			startSpeed = ps.startSpeed;
			gravityModifier = ps.gravityModifier;
		}
	}
}
