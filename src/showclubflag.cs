/*
 * Loads the club's flag texture from Resources by number on every enable.
 */
using UnityEngine;

public class showclubflag : MonoBehaviour
{
	public UITexture clubflag;

	void OnEnable () 
	{
		((UITexture)clubflag.GetComponent<UITexture>()).mainTexture = Resources.Load("flags/flag"+clubdata.clubflag, typeof(Texture)) as Texture;
	}
}
