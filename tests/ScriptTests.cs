/*
 * Runs the scripts through the stub engine, sending them Unity's messages by name and checking
 * what they change or print. Draws are checked by redirecting Console into a StringWriter, since
 * the stub's GUI.DrawTexture prints each one. The first two facts set the static screen size and
 * frame time they rely on.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]	//Console, Time and Screen are shared

public class ScriptTests {

	[Fact]
	public void LoadingDrawsFadeThenEachFrameCentredInTurn () {
		StringWriter screen = new StringWriter ();
		Console.SetOut (screen);
		Screen.width = 800;
		Screen.height = 600;
		Loading loading = new Loading ();
		loading.loading_Texture = new Texture2D[] { new Texture2D (100, 50) { name = "a" }, new Texture2D (20, 10) { name = "b" } };
		loading.fadeOutTexture = new Texture2D (1, 1) { name = "black" };
		loading.SendMessage ("Start");
		Assert.Equal (new Vector3 (0.5f, 0.5f, 11), loading.transform.position);
		for (int pass = 0; pass < 3; pass++)
			loading.SendMessage ("OnGUI");
		loading.loading_Texture = new Texture2D[0];
		loading.SendMessage ("OnGUI");	//no frames: nothing is drawn
		// Each frame is centred: a is 100 by 50 on 800 by 600, so x = (800 - 100) / 2 = 350 and y
		// = (600 - 50) / 2 = 275.
		string fade = "DrawTexture black 0 0 800 600 depth -100\n", a = "DrawTexture a 350 275 100 50 depth -100\n";
		Assert.Equal (fade + a + fade + "DrawTexture b 390 295 20 10 depth -100\n" + fade + a, screen.ToString ());
	}

	[Fact]
	public void RotateObjectTurnsSpeedDegreesAboutUpEachSecond () {
		Time.deltaTime = 0.1f;
		Rotate_Object spinner = new Rotate_Object ();
		spinner.speed = 30;
		for (int frame = 0; frame < 4; frame++)
			spinner.SendMessage ("Update");
		// Four frames of 0.1 seconds at speed 30 give 12 degrees, checked to three decimal places
		// to allow for float rounding.
		Assert.Equal (30 * 0.4f, spinner.transform.eulerAngles.y, 3);
	}

	[Fact]
	public void SoundRegionFadesPlayerSoundInOnEnterAndOutOnExit () {
		SoundController sound = new SoundController ();
		sound.playerSound = new AudioSource { volume = 0 };
		SoundToggler region = new SoundToggler ();
		region.SendMessage ("Start");
		region.SendMessage ("OnTriggerEnter", new Collider { tag = "Player" });
		Assert.Equal (1, sound.playerSound.volume);
		region.SendMessage ("OnTriggerExit", new Collider { tag = "Player" });
		Assert.Equal (0, sound.playerSound.volume);
	}
}
