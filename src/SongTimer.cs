/*
 * Redraws a circle of the given radius in the XY plane through the attached LineRenderer every
 * frame.
 */
using UnityEngine;

public class SongTimer : MonoBehaviour {
	
	int Size;
	LineRenderer LineDrawer ;
	public float ThetaScale = 0.01f;
	

	float Theta;
	
	public  float radius=3f;


	// Use this for initialization
	void Start () {
		
		LineDrawer = GetComponent<LineRenderer>();
		
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		Theta = 0f;
		// With the default 0.01 this gives 101 points; Theta advances before each point, so the
		// last point lands a full turn past the first and closes the ring.
		Size= (int)( (1f/ThetaScale)+1f);
		LineDrawer.SetVertexCount( Size);
		for(int i=0; i<Size;i++)
		{
			Theta += (2.0f*Mathf.PI*ThetaScale);

			LineDrawer.SetPosition(i,new Vector3(radius*Mathf.Cos (Theta),radius*Mathf.Sin(Theta),0));
		}
		

		
	}



	
}
