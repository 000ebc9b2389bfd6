using UnityEngine;
namespace LorlaTia
{
	public class MyShootCalculator : MonoBehaviour {
		public static int shootcount=0;
		public static bool counted=false;
		
		// Use this for initialization
		void Start () 
		{
		
		
		}
	
		// Update is called once per frame
		void Update () 
		{
				
		}
		void OnTriggerEnter(Collider other)
		{
			if(counted==false)
			{
				shootcount++;
				counted=true;
			}
		}	
	}
}
