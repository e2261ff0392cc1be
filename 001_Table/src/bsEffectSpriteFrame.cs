/*
 * Plays a sprite-sheet flipbook on a particle system's mesh by swapping UV sets. Start precomputes
 * one UV array per cell of a uvX by uvY grid, plus a final transparent array, and shows that last
 * array first. Update picks a cell from the time elapsed since the delay, multiplied by fps.
 */
using UnityEngine;
using System.Collections.Generic;

public class bsEffectSpriteFrame : MonoBehaviour {
	public int uvX = 8;
	public int uvY = 2;
	public float fps = 24f;
	public float delay = 0f;
	public bool loop = false;
	
	private int m_frameNum = 0;
	private Vector2		m_size;
	
	private float m_beginTime;

	private ParticleSystem m_particleSystem;
	private Mesh m_mesh;
	private List<Vector2[]> m_listUv = new List<Vector2[]>();
	
	void Start () {
		m_particleSystem = gameObject.GetComponent<ParticleSystem>();
		if (m_particleSystem == null) {
			m_particleSystem = gameObject.GetComponentInChildren<ParticleSystem>();
		}

		// With 8 by 2 cells, each cell is 0.125 wide and 0.5 tall, giving 16 frames.
		m_size = new Vector2(1f / (float)uvX, 1f / (float)uvY);
		m_frameNum = uvX * uvY;
		m_beginTime = Time.time;
		m_beginTime += delay;
		
		m_particleSystem.startLifetime += delay;
		m_particleSystem.startDelay = delay;

        ParticleSystemRenderer pr = (ParticleSystemRenderer)m_particleSystem.GetComponent<Renderer>();

		if (pr.mesh == null) {
			Debug.Log("pr.mesh == null\n");
			return;
		}	
		
		m_mesh = pr.mesh.Clone();
		pr.mesh = m_mesh;
		
		Vector2[] baseUv = new Vector2[m_mesh.uv.Length];
		m_mesh.uv.CopyTo(baseUv, 0);
		for (int i = 0; i < baseUv.Length; i++) {
			baseUv[i].x *= m_size.x;
			baseUv[i].y *= m_size.y;
		}
		
		for (int i = 0; i < m_frameNum; i++) {
			Vector2[] uv = new Vector2[m_mesh.uv.Length];
			baseUv.CopyTo(uv, 0);

			float x = (float)(i % uvX);
			float y = i / uvX;
			
			// Cells run left to right from the top row: frame 9 in an 8 by 2 grid is x 1, y 1,
			// offset (0.125, 0).
			Vector2 offset = new Vector2(x * m_size.x, 1.0f - m_size.y - y * m_size.y);
			
			for (int j = 0; j < uv.Length; j++) {
				uv[j].x += offset.x;
				uv[j].y += offset.y;
			}
			
			m_listUv.Add(uv);
		}

		// 透明のuv
		{
			Vector2[] uv = new Vector2[m_mesh.uv.Length];
			for (int i = 0; i < uv.Length; i++) {
				uv[i].x = 0f;
				uv[i].y = 0.0f;
			}
			m_listUv.Add(uv);
		}
        
        // Index m_frameNum is the transparent set, shown until the delayed start time is reached.
        SetUV(m_frameNum);
    }
    
    void Update() {
		int frame = 0;
		
		frame = (int)((Time.time - m_beginTime) * fps);
		// Before the delay ends the frame is negative, and after a non-looping run ends it reaches
		// the frame count; both show the transparent set.
		if (frame < 0) {
			frame = m_frameNum;
		} else if (frame >= m_frameNum) {
			if (this.loop) {
				frame %= m_frameNum;
			} else {
				frame = m_frameNum;
			}
		}

		SetUV(frame);
    }
    
    protected void SetUV(int index) {
        ParticleSystemRenderer pr = (ParticleSystemRenderer)m_particleSystem.GetComponent<Renderer>();

        if (pr.mesh == null) {
            Debug.Log("pr.mesh == null\n");
            return;
        }
        pr.mesh.uv = m_listUv[index];
    }
}
