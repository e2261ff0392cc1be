using System;
using UnityEngine;

namespace TextFx.LegacyContent.Demo
{
	/// <summary>
	/// Stores each effect and name.
	/// </summary>
	[Serializable]
	public class BasicEffectData
	{
		/// <summary>
		/// Each entry pairs two effect managers under one display name.
		/// </summary>
		public EffectManager	m_effect_random;
		public EffectManager	m_effect_sync;
		public string			m_name;
	}	
}
