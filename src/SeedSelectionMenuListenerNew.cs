/*
 * Lets the player pick a seed for the field chosen on the dashboard. Each crop button writes its
 * crop type to Fields[UserPrefs.currentField - 1], then calls backBtn to return to the previous
 * main game state. While the sow tutorial is not completed, each choice is logged as an analytics
 * event and backBtn shows the tutorial text panel again. The back button has no action.
 */
using UnityEngine;

public class SeedSelectionMenuListenerNew : MonoBehaviour {


	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	}
	void OnClick() {  
		//Back Button
		if (this.gameObject.name.Equals("backBtn")) {
		  
		}
		
		// Wheat Button
	    else if (this.gameObject.name.Equals("btnWheat")) {  
			
			if(!UserPrefs.isSowTutorialCompleted)
			{
				SingeltonBase<GAManager>.Instance.LogDesignEvent("Tutorial:Sow:SelectSeed:Wheat");
			}
			SingeltonBase<DataManager>.Instance.Fields[UserPrefs.currentField -1].CropType = PublicENUMS.CropsType.WHEAT;
                          	
					backBtn();		
			                     
	    }
	    
		// Canola Button
		else if (this.gameObject.name.Equals("btnCanola")) {  
			if(!UserPrefs.isSowTutorialCompleted)
			{
				SingeltonBase<GAManager>.Instance.LogDesignEvent("Tutorial:Sow:SelectSeed:Canola");
			}
 			SingeltonBase<DataManager>.Instance.Fields[UserPrefs.currentField -1].CropType = PublicENUMS.CropsType.CANOLA;
			backBtn();
			                        
	    }
	    
		// Barley Button
		else if (this.gameObject.name.Equals("btnBarley")) {  
			
			if(!UserPrefs.isSowTutorialCompleted)
			{
				SingeltonBase<GAManager>.Instance.LogDesignEvent("Tutorial:Sow:SelectSeed:Barley");
			}                    
			SingeltonBase<DataManager>.Instance.Fields[UserPrefs.currentField -1].CropType = PublicENUMS.CropsType.BARLEY;
			backBtn();                       
	    }
    }
	 /// <summary>
	 /// Restores the previous main game state with the click sound, and sets time back to normal
	 /// speed when that state is gameplay.
	 /// </summary>
	 private void backBtn()
	 {
		 if(!UserPrefs.isSowTutorialCompleted)
		 {
		    // The HUD is looked up by tag on each call, so a scene with no "Hud"-tagged object
		    // fails here while the tutorial is open.
		    GameObject.FindWithTag("Hud").GetComponent<TutorialManager>().ShowHideTextPanel(true,
		    	PublicENUMS.ActivityType.SOW,false);
		}
		 SingeltonBase<GameManager>.Instance.ChangeState(GameManager.SoundState.BUTTONCLICKSOUND,
		 SingeltonBase<GameManager>.Instance.GetPreviousMainGameState());
		 
		 if(SingeltonBase<GameManager>.Instance.GetPreviousMainGameState() == GameManager.GameState.GAMEPLAY)
		 {
				Time.timeScale = 1.0f; 
		 }
		 
	 }
}
