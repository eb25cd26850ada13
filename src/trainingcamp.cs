/*
 * When enabled, loads the texture at outfits/outfit plus clubflag from Resources onto the outfit's
 * UITexture.
 */
using UnityEngine;

public class trainingcamp : MonoBehaviour {
	public GameObject outfit;

	void OnEnable(){
		outfit.GetComponent<UITexture> ().mainTexture = Resources.Load ("outfits/outfit" + clubdata.clubflag, typeof(Texture)) as Texture;
	}
}
