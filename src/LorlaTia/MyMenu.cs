/*
 * Main menu. Awake takes the Animator from Panel2: Escape sets its "exit" bool, no() clears it and
 * yes() quits. Start finds the two sound icons by tag, and soundon and soundoff swap them while
 * pausing or resuming all audio and saving the "SoundOn"/"SoundOff" prefs. Start also launches a
 * coroutine that shows a top banner through AdsManager.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
namespace LorlaTia
{
	public class MyMenu : MonoBehaviour {
		private Animator anim;
		public RectTransform Panel2;
		bool ispress;
		GameObject s1,s2;
		public static int i=1;
		public static bool playad=true;
		public static bool playbool=false;
		void Awake(){
			anim=Panel2.GetComponent<Animator>();
		}
		/// <summary>
		/// Needs Start to have found s1 and s2 first; soundoff does the reverse of this.
		/// </summary>
		public void soundon(){
			AudioListener.pause = true;
			PlayerPrefs.SetInt("SoundOn",0);
			PlayerPrefs.SetInt("SoundOff",1);
			s2.SetActive(false);
			s1.SetActive(true);
		}
		public void soundoff(){
			AudioListener.pause = false;
			PlayerPrefs.SetInt("SoundOn",1);
			PlayerPrefs.SetInt("SoundOff",0);
			s2.SetActive(true);
			s1.SetActive(false);
		}
		
		public void ad1(){
		}
		public void ad2(){
		}
		public void ad3(){
		}
		public void Play()
		{
			Application.LoadLevel("ModeScene");
		}
		public void Rate()
		{
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.obvetra.penaltyfootball.finalshoot");
		}
		public void More()
		{
			Application.OpenURL("https://play.google.com/store/apps/developer?id=Obvetra+tech");
		}
		public void yes()
		{
			Application.Quit();
		}
		public void no()
		{
			ispress=false;
			anim.SetBool("exit",false);
		}
		public void fb(){
		}
		public void twitter(){
		}
		void Start()
		{
			// FindGameObjectWithTag finds only active objects, so both tagged icons must be active
			// when Start runs.
			s2=GameObject.FindGameObjectWithTag("on");
			s1=GameObject.FindGameObjectWithTag("offf");
			
			
			// i is static and survives scene loads, so sound is forced on and the icons reset only
			// on the menu's first start in a session.
			if(i==1)
			{
				
				s1.SetActive(false);
				print("s1 is false");
				s2.SetActive(true);
				
				PlayerPrefs.SetInt("SoundOn",1);
				PlayerPrefs.SetInt("SoundOff",0);
				AudioListener.pause = false;
				i=2;
			}
			StartCoroutine("latebannerz");
		}
		IEnumerator latebannerz(){
			// 61 zero-second waits delay the banner by several frames.
			for(int i=0;i<=60;i++){
				yield return new WaitForSeconds(0.00F);
			}
			AdsManager.Instance.ShowSmartBannerAtTop();
		}
		
		void Update () {
			if(Input.GetKeyDown(KeyCode.Escape))
			{
				print("hey");
				anim.SetBool("exit",true);
			}
			
		}
	}}
