/*
 * Plays clip_two when anything enters this trigger while Shoot.isgoal is false; the AudioSource is
 * static, so the last instance started supplies it.
 */
using UnityEngine;

namespace LorlaTia
{
	public class MissedCount : MonoBehaviour 
	{
		
		public AudioClip clip_two;
		public static AudioSource source;
		void Start() 
		{
			source=GetComponent<AudioSource>();
		}
		
		void Update(){
			
		}
		
		protected void OnCollisionEnter(Collision other){
			
		}
		
		void OnTriggerEnter(Collider other){
			if(Shoot.isgoal==false){
				source.PlayOneShot(clip_two);
			}
		}
	}
}
