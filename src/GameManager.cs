using UnityEngine;

/// <summary>
/// Holds the game state; a change plays the click sound and remembers the main state it leaves.
/// </summary>
public class GameManager : SingeltonBase<GameManager> {
	public enum GameState { MAINMENU, GAMEPLAY, BANKMENU, SHOPMENU, OPTIONSMENU, CONFIRMPURCHASEMENU }
	public enum SoundState { BUTTONCLICKSOUND }

	public GameState currentState;
	public AudioSource buttonClickSound;
	GameState previousMainGameState;

	public void ChangeState (SoundState sound, GameState state) {
		if (sound == SoundState.BUTTONCLICKSOUND) {
			buttonClickSound.Play();
		}
		if (currentState == GameState.MAINMENU || currentState == GameState.GAMEPLAY) {
			previousMainGameState = currentState;
		}
		currentState = state;
	}

	public GameState GetPreviousMainGameState () {
		return previousMainGameState;
	}
}
