using UnityEngine;

public class SoundToggler : MonoBehaviour {
	//declare public variables
	public float fadeTime = 1;//how long for the player sound to fade in/out
	//declare private variables
	private SoundController soundScript;//reference to the sound controller script

	/// <summary>
	/// The lookup runs once here, so a SoundController added to the scene later is never picked up,
	/// and if none exists both trigger handlers throw.
	/// </summary>
	void Start () {
		soundScript = FindObjectOfType(typeof(SoundController)) as SoundController;//find and refernce the sound controller script in the scene.
	}

	/// <summary>
	/// An exit before the fade ends starts a second coroutine alongside the first.
	/// </summary>
	void OnTriggerEnter (Collider other) {
		if (other.tag == "Player")
			StartCoroutine (soundScript.ControlSound (true, fadeTime));//call the Control sound function when the player enters the sound region
	}

	void OnTriggerExit (Collider other) {
		if (other.tag == "Player")
			StartCoroutine (soundScript.ControlSound (false, fadeTime));//call the Control sound function when the player exits the sound region
	}
}
