using System;
using UnityEngine;

/// <summary>
/// Moves its object to a position over a time (seconds, game time) along an easing curve, then
/// calls back once.
/// </summary>
public class bsTweenMove : MonoBehaviour
{
	private Vector3 m_from;
	private Vector3 m_to;
	private float m_time;
	private float m_elapsed;
	private bsEasing.Function m_ease;
	private Action m_onFinish;
	private bool m_isPlaying;

	public void Play(Vector3 dst, float time, bsEasing.Curve curve, Action onFinish)
	{
		m_from = transform.position;
		m_to = dst;
		m_time = time;
		m_elapsed = 0f;
		m_ease = bsEasing.GetFunction(curve);
		m_onFinish = onFinish;
		m_isPlaying = true;
		if (m_time <= 0f)
		{
			Finish();
		}
	}

	void Update()
	{
		if (!m_isPlaying)
		{
			return;
		}
		m_elapsed += Time.deltaTime;
		if (m_elapsed >= m_time)
		{
			Finish();
			return;
		}
		float t = m_ease(0f, 1f, m_elapsed / m_time);
		transform.position = m_from + (m_to - m_from) * t;
	}

	private void Finish()
	{
		transform.position = m_to;
		m_isPlaying = false;
		Action onFinish = m_onFinish;
		m_onFinish = null;
		if (onFinish != null)
		{
			onFinish();
		}
	}
}
