using UnityEngine;

namespace LorlaTia
{
	public class GoolKeeperLevelResistence : MonoBehaviour 
	{
		public static string str="waiting";
		public GUISkin skin;
		int t;
		string s1;
		private string strv="5";
		
		void Start () 
		{
			t=PlayerPrefs.GetInt("gklevel");
			if(t>=0&&t<2){
				s1="Goal Keeper Resistence is Normal";
			}else if(t>=2&&t<=4){
				s1="Goal Keeper Resistence is Medium";
			}else{
				s1="Goal Keeper Resistence is full";
			}
		}
		
		void Update () 
		{
			
		}
		
		private void OnGUI()
		{
			GUI.Box (new Rect(0,0,Screen.width, Screen.height),string.Empty,skin.customStyles[4]);
			GUI.Box (new Rect(Screen.width*0.13f,Screen.height*0.16f,Screen.width*0.75f,Screen.height*0.8f),string.Empty,skin.customStyles[85]);
			
			if(GUI.Button (new Rect(Screen.width*0.75f,Screen.height*0.81f,Screen.width*0.12f,Screen.height*0.12f),string.Empty,skin.customStyles[83]))
			{
				
			}
			GUI.Label(new Rect(Screen.width*0.35f,Screen.height*0.28f,Screen.width*0.55f,Screen.height*0.5f),s1,skin.customStyles[86]);
		}
	}
}
