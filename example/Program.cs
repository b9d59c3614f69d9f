// Does Unity's part: creates the scripts, sends them Unity's messages and prints what changed.
using System;
using UnityEngine;

Loading loading = new Loading ();
loading.loading_Texture = new Texture2D[] { new Texture2D (128, 128) { name = "frame0" }, new Texture2D (64, 32) { name = "frame1" } };
loading.fadeOutTexture = new Texture2D (1, 1) { name = "black" };
Rotate_Object spinner = new Rotate_Object ();
spinner.speed = 50;
// SendMessage finds Start by reflection, public or private, and calls it with no arguments; a
// missing method is skipped.
loading.SendMessage ("Start");
Console.WriteLine ("loading position " + loading.transform.position);
// Each pass stands for one frame: Update on the spinner, then OnGUI on the loading script.
for (int frame = 0; frame < 3; frame++) {
	spinner.SendMessage ("Update");
	loading.SendMessage ("OnGUI");
}
// The stub's Rotate adds angles without wrapping, so y is the plain running total.
Console.WriteLine ("angle about up " + spinner.transform.eulerAngles.y);

SoundController sound = new SoundController ();
sound.playerSound = new AudioSource { volume = 0 };
SoundToggler region = new SoundToggler ();
region.SendMessage ("Start");
region.SendMessage ("OnTriggerEnter", new Collider { tag = "Player" });
Console.WriteLine ("volume after entering " + sound.playerSound.volume);
region.SendMessage ("OnTriggerExit", new Collider { tag = "Player" });
Console.WriteLine ("volume after leaving " + sound.playerSound.volume);
