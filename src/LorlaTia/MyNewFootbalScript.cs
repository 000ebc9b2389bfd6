using UnityEngine;
namespace LorlaTia
{
	public class MyNewFootbalScript : MonoBehaviour {
		public AudioClip clip_one;
		public AudioSource ad;
		// Use this for initialization
		void Start () {
		
		
		}
	
		// Update is called once per frame
		void Update () 
		{
		
		
		}
		void OnTriggerEnter(Collider other)
		{
			if(Shoot.isscored==false)
			{
				ad.PlayOneShot(clip_one);
				Shoot.goolscored++;
				OnlyTimeAttack.MyStatus="gool scored"+Shoot.goolscored;
				Shoot.isscored=true;
				Shoot.isgoal=true;
			}
		}
	}
}
