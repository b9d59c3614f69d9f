using UnityEngine;

public class Loading : MonoBehaviour {

	public Texture2D[] loading_Texture;							//set loading texture
	public Texture2D fadeOutTexture;							//set black texture
	private int loading_count = 0;
	private bool loading_flag = false;

	void Start () {
		this.transform.position = new Vector3 (0.5f,0.5f,11);		//setting this transform to fix number for camera perspective orthogonal

		Loading_Scene ();
	}

  	void OnGUI () {
		// Guards the indexing below; an empty array would throw.
		if (this.loading_Texture.Length <= 0)						//if there is no loading texture, dont draw in ongui
		 return;
	
		// Lower depth draws on top, so -100 keeps this above other GUI.
		GUI.depth = -100;											//draw this loading screen on the highest place of the layer

		if (this.fadeOutTexture)
		 GUI.DrawTexture (new Rect (0, 0,Screen.width, Screen.height), fadeOutTexture );//(drawposition, texturename)

		// Centred on screen, e.g. a 128-pixel-wide frame on a 1920-pixel-wide screen starts at x
		// 896.
		GUI.DrawTexture (new Rect (Screen.width/2-this.loading_Texture[loading_count].width/2,//texture draw x
								       Screen.height/2-this.loading_Texture[loading_count].height/2,//texture draw y
									   this.loading_Texture[loading_count].width,
									   this.loading_Texture[loading_count].height),
					     this.loading_Texture[loading_count]);

		// The frame advances on every OnGUI call, which can run several times per frame, so
		// animation speed follows GUI event count, not time.
		loading_count++;											//after draw each one of textures, add number

		if (this.loading_count >= this.loading_Texture.Length)		//after draw whole of textures, restart.
			this.loading_count = 0;
	

 	}	
	
	public virtual void Loading_Scene (){}
	/// <summary>
	/// Move real scene active to change to new scene.
    /// </summary>
	/// <param name="scene">Scene.</param>
	public virtual void Move_Scene (string scene){}

}
