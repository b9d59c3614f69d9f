using System.Collections;
using UnityEngine;

public class SoundController : MonoBehaviour {
	public AudioSource playerSound;//the player sound

	//fade the player sound in to 1 or out to 0 over fadeTime seconds
	public IEnumerator ControlSound (bool fadeIn, float fadeTime) {
		float start = this.playerSound.volume;
		float end = fadeIn ? 1 : 0;
		for (float time = Time.deltaTime; time < fadeTime; time += Time.deltaTime) {
			this.playerSound.volume = start + (end - start) * time / fadeTime;
			yield return null;//wait a frame
		}
		this.playerSound.volume = end;//fadeTime has passed
	}
}
