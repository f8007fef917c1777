/*
 * Turns clicks on dashboard buttons into menu changes, going by the GameObject's name, or by its
 * tag for field buttons. Bank, shop and options buttons switch the GameManager state and play the
 * click sound. Sell and back step the MenuManager forward or back. A field button stores its field
 * number in UserPrefs.currentField, which the seed selection listener later uses to index
 * DataManager.Fields. Unlocked fields go on to the next menu, and locked ones open the purchase
 * confirmation.
 */
using UnityEngine;

public class DashboardMenuListener : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// The checks run in order, so the first match wins, and a button that matches nothing does
	/// nothing.
	/// </summary>
	void OnClick() {
		//Bank Button
		if (this.gameObject.name.Equals("bankBtn")) {
				SingeltonBase<GameManager>.Instance.ChangeState
				(GameManager.SoundState.BUTTONCLICKSOUND,GameManager.GameState.BANKMENU);
		}
		//Shop Button
		else if (this.gameObject.name.Equals("shopBtn")) {
				SingeltonBase<GameManager>.Instance.ChangeState
				(GameManager.SoundState.BUTTONCLICKSOUND,GameManager.GameState.SHOPMENU);
		}
		//Options Button
		else if (this.gameObject.name.Equals("optionsBtn")) {
				SingeltonBase<GameManager>.Instance.ChangeState
				(GameManager.SoundState.BUTTONCLICKSOUND,GameManager.GameState.OPTIONSMENU);
		}
		
		//Sell Button
		else if (this.gameObject.name.Equals("btnSell")) {  
			// Field clicks set this flag back to false, so it stays true only after a sell click.
			UserPrefs.isSellingActivity = true;
		    SingeltonBase<MenuManager>.Instance.SwitchNextMenu();                    
	    }
		 
		 // Farm Button
		else if (this.gameObject.CompareTag("btnFarm"))
	    {
			transform.root.GetComponent<TutorialManager>().ShowHideActivityBtnArrow(false);
		   // Only the last character of the name is parsed, so a name ending in "3" gives field 3.
		   // Only fields 1 to 9 can be reached, and a name that ends in a non-digit makes
		   // int.Parse throw.
		   UserPrefs.currentField = int.Parse(this.gameObject.name[this.gameObject.name.
		   Length-1].ToString()); 
		  // The stored field number starts at 1 while Fields starts at 0, so field 3 reads
		  // Fields[2].
		  if(SingeltonBase<DataManager>.Instance.Fields[UserPrefs.currentField -1].IsUnlocked)
          {                                   
                         // The flag is true only when the field's current activity is a harvest,
                         // and every other type clears it.
                         if(SingeltonBase<DataManager>.Instance.Fields[UserPrefs.currentField -1].CurrentActivity.Type
						     == PublicENUMS.ActivityType.HARVEST)
                            {
                                UserPrefs.isHarvestActivity = true;
                            }
                            else
                            {
                                UserPrefs.isHarvestActivity = false;
                            }
			   UserPrefs.isSellingActivity = false;
               
			   // The event name joins the field number and the activity type's enum name, giving
			   // for example "EpisodeMenu:Field3:HARVEST".
			   SingeltonBase<GAManager>.Instance.LogDesignEvent("EpisodeMenu:Field" + UserPrefs.currentField + ":"
			   + SingeltonBase<DataManager>.Instance.Fields[UserPrefs.currentField -1].CurrentActivity.Type);
	           SingeltonBase<MenuManager>.Instance.SwitchNextMenu(); 
                   
          } 
		  else
		  {
			  // The zero-based index and the FIELD purchase type are stored before the state
			  // change that opens the confirmation dialog.
			  ConfirmationDailogStatus.idOfItem = UserPrefs.currentField -1;
			  ConfirmationDailogStatus.purchaseType = ConfirmationDailogStatus.PurchaseType.FIELD;
			   SingeltonBase<GAManager>.Instance.LogDesignEvent("EpisodeMenu:Field" + UserPrefs.currentField + ":Selected");
			  SingeltonBase<GameManager>.Instance.ChangeState
				(GameManager.SoundState.BUTTONCLICKSOUND,GameManager.GameState.CONFIRMPURCHASEMENU);
		  }
      }
        
		//Notification Button
		else if (this.gameObject.name.Equals("notificationBtn")) {
				
		}
		 
		//Back Button
		else if (this.gameObject.name.Equals("btnBack")) {
			SingeltonBase<MenuManager>.Instance.SwitchPreviousMenu();     
	    }
	    
    }
}
