using UnityEngine;

namespace LorlaTia
{
	public class MissedCount : MonoBehaviour 
	{
		
		public AudioClip clip_two;
		public static AudioSource ss;
		void Start() 
		{
			ss=GetComponent<AudioSource>();
		}
		
		void Update(){
			
		}
		
		protected void OnCollisionEnter(Collision other){
			
		}
		
		void OnTriggerEnter(Collider other){
			if(Shoot.isgoal==false){
				ss.PlayOneShot(clip_two);
			}
		}
	}
}
