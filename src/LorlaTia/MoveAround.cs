/*
 * Moves the object back and forth between target_one and target_two at speed units per second. It
 * heads for one target until within 1 unit, flips target, then heads for the other.
 */
using UnityEngine;
namespace LorlaTia
{
	public class MoveAround : MonoBehaviour {
		
		
		public Transform target_one , target_two, targetV;
		public float speed;
		bool target;
		bool target2;
		float distance;
		
		// Use this for initialization
		void Start () {
		
		}
		
		// Update is called once per frame
		void Update () {
			if(!target &&!target2){
				
				distance = Vector3.Distance(transform.position, target_one.position);
				
				if(distance > 1f)
				{
					// Scaling by frame time makes speed a per-second rate: speed 5 at 0.02 s per
					// frame gives a 0.1-unit step, and MoveTowards never overshoots the target.
					var step = speed * Time.deltaTime;
					transform.position = Vector3.MoveTowards(transform.position, target_one.position, step);
				}
				else
				{
					target=true;
				}
				
			}else if(target &&!target2){
				
				distance = Vector3.Distance(transform.position, target_two.position);
				
				if(distance > 1f)
				{
					var step = speed * Time.deltaTime;
					transform.position = Vector3.MoveTowards(transform.position, target_two.position, step);
				}
				else
				{
					target=false;
					target2=false;
				}
			}
		}
		
	}
}
