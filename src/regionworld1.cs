/*
 * Writes the player's club name into ourteam, advances one story goal the first time it applies,
 * and then sets thirteen flag icons, all on each enable. Each icon's texture is loaded from
 * Resources at flags/flag followed by the flag number read from that team's field on the worlddata
 * component of worldmaster.
 */
using UnityEngine;

public class regionworld1 : MonoBehaviour {

	public GameObject worldmaster;
    public UILabel ourteam;
	public UITexture darfieldico;
	public UITexture newhavenico;
	public UITexture oceansongico;
	public UITexture hartmourico;
	public UITexture victoriaico;
	public UITexture dawhamico;
	public UITexture bannerwellico;
	public UITexture amberportico;
	public UITexture repenbergico;
	public UITexture longbeachico;
    public UITexture howlingforceico;
	public UITexture bradsorico;
	public UITexture whitebridgeico;
	/// <summary>
	/// curflag is scratch space reused by each icon step; its value only matters between the read
	/// and the load that follows it.
	/// </summary>
	private int curflag;

    void OnEnable(){
        ourteam.text = clubdata.clubname;
		// Story 6's second goal is opening the world map.
		if(clubdata.story == 6 && clubdata.goal2 == 0){
		  clubdata.goal2 +=1;
		  clubmaster.messagetrigger = 3;
		}
		
		//Darfield
        curflag = worldmaster.GetComponent<worlddata>().team1flag;
        // If curflag is 7 the path becomes flags/flag7. When Resources.Load finds nothing, the as
        // cast yields null and the icon is left without a texture.
        darfieldico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;

		//HavenFort
        curflag = worldmaster.GetComponent<worlddata>().team2flag;
        newhavenico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//Oceansong
        curflag = worldmaster.GetComponent<worlddata>().team3flag;
        oceansongico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//Hartmour
        curflag = worldmaster.GetComponent<worlddata>().team35flag;
        hartmourico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//Victoria
        curflag = worldmaster.GetComponent<worlddata>().team21flag;
        victoriaico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//Dawham
        curflag = worldmaster.GetComponent<worlddata>().team5flag;
        dawhamico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//BannerWell
        curflag = worldmaster.GetComponent<worlddata>().team20flag;
        bannerwellico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//Amberport
        curflag = worldmaster.GetComponent<worlddata>().team6flag;
        amberportico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//Repenberg
        curflag = worldmaster.GetComponent<worlddata>().team11flag;
        repenbergico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//LongBeach
        curflag = worldmaster.GetComponent<worlddata>().team4flag;
        longbeachico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//HowlingForce
        curflag = worldmaster.GetComponent<worlddata>().team8flag;
        howlingforceico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//Bradsor
        curflag = worldmaster.GetComponent<worlddata>().team13flag;
        bradsorico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//WhiteBridge
        curflag = worldmaster.GetComponent<worlddata>().team39flag;
        whitebridgeico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
    } 
	
}
