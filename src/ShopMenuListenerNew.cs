/*
 * Handles shop button clicks by GameObject name. Vehicle buy, sell, equip, color browsing and type
 * browsing are all passed to the ShopMenuStatus component on the hierarchy root. The coins button
 * opens the bank menu. Back returns to the previous main game state, and names not listed do
 * nothing.
 */
using UnityEngine;

public class ShopMenuListenerNew : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnClick() {  
	  
      // Each branch fetches ShopMenuStatus from transform.root, so the button must sit under a
      // root that carries this component.
      if (this.gameObject.name.Equals("btnSell")) {  
			transform.root.GetComponent<ShopMenuStatus>().InitSellCurrentVehicle();   
	    }
      else if (this.gameObject.name.Equals("btnBuy")) {  			
			transform.root.GetComponent<ShopMenuStatus>().InitBuyCurrentVehicle(); 
	    } 
      else if (this.gameObject.name.Equals("btnEquip")) {  
			transform.root.GetComponent<ShopMenuStatus>().EquipCurrentVehicle();   
	    } 
      else if (this.gameObject.name.Equals("btnNext")) {  
		  	transform.root.GetComponent<ShopMenuStatus>().NextVehicleColor();   
	    }
      else if (this.gameObject.name.Equals("btnPrevious")) { 
		    transform.root.GetComponent<ShopMenuStatus>().PreviousVehicleColor(); 
	    }
	  else if (this.gameObject.name.Equals("btnNextMachine")) { 
		    transform.root.GetComponent<ShopMenuStatus>().NextVehicleType(); 
	    }
	  else if (this.gameObject.name.Equals("btnPreviousMachine")) { 
		    transform.root.GetComponent<ShopMenuStatus>().PreviousVehicleType(); 
	    }
	  else if (this.gameObject.name.Equals("btnBuyCoins")) { 
          SingeltonBase<GameManager>.Instance.ChangeState(GameManager.SoundState.BUTTONCLICKSOUND,
          GameManager.GameState.BANKMENU); 
	    }
 
      //Back Button
     else if (this.gameObject.name.Equals("backBtn")) {  
		 SingeltonBase<GameManager>.Instance.ChangeState(GameManager.SoundState.BUTTONCLICKSOUND,
		 SingeltonBase<GameManager>.Instance.GetPreviousMainGameState());
		   // Time.timeScale is reset to 1 only when returning to gameplay, and any other previous
		   // state leaves it unchanged.
		   if(SingeltonBase<GameManager>.Instance.GetPreviousMainGameState() == GameManager.GameState.GAMEPLAY)
		 {
				Time.timeScale = 1.0f; 
		 }
	    }
    
    }
}
