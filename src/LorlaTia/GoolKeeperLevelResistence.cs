/*
 * Shows a full-screen panel describing goalkeeper resistance. Start reads the saved "gklevel" once
 * and picks a message. OnGUI redraws the backdrop, panel, button and that message on every GUI
 * event, using skin custom styles up to index 86.
 */
using UnityEngine;

namespace LorlaTia
{
	public class GoolKeeperLevelResistence : MonoBehaviour 
	{
		public static string str="waiting";
		public GUISkin skin;
		int level;
		string resistance;
		private string strv="5";
		
		void Start () 
		{
			level=PlayerPrefs.GetInt("gklevel");
			// 0 and 1 give Normal and 2 to 4 give Medium; 5 and above, and any negative value,
			// fall through to the last branch.
			if(level>=0&&level<2){
				resistance="Goal Keeper Resistence is Normal";
			}else if(level>=2&&level<=4){
				resistance="Goal Keeper Resistence is Medium";
			}else{
				resistance="Goal Keeper Resistence is full";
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
			GUI.Label(new Rect(Screen.width*0.35f,Screen.height*0.28f,Screen.width*0.55f,Screen.height*0.5f),resistance,skin.customStyles[86]);
		}
	}
}
