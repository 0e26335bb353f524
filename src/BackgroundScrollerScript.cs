/*
 * Scrolls this renderer's texture sideways each physics step, in proportion to game speed.
 */
using UnityEngine;

public class BackgroundScrollerScript : MonoBehaviour {

	private float speed;
	public static BackgroundScrollerScript current;
	private float pos=0;
	public float coefficiant=10000f;

	void Start()
	{
		current = this;
	}

	void FixedUpdate()
	{
		speed = GameControl.control.speed / coefficiant;
		pos = pos + speed;

		// Wrapping keeps the offset within 0 to 1, so 1.02 becomes 0.02.
		if(pos > 1f)
		{
			pos--;
		}

		GetComponent<Renderer>().material.mainTextureOffset = new Vector2(pos, 0f);
	}

}
