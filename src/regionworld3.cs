/*
 * Advances a story goal once for story 15 and then sets fifteen flag icons on each enable. Each
 * icon's texture is loaded from the Resources path flags/flag plus that team's flag number in the
 * worlddata component of worldmaster. The icon steps do not depend on each other, so their order
 * only changes the order of the loads.
 */
using UnityEngine;

public class regionworld3 : MonoBehaviour {

	public GameObject worldmaster;
	public UITexture keelborgico;
	public UITexture sevenlakeico;
	public UITexture pinewaterico;
	public UITexture clertawaico;
	public UITexture sunsetico;
	public UITexture silvercreekico;
	public UITexture brawnlynico;
	public UITexture eastlandico;
	public UITexture lortonico;
	public UITexture swanveinico;
	public UITexture pinsonico;
	public UITexture teamaeredaleico;
	public UITexture dunborgico;
	public UITexture bleakburnico;
	public UITexture sharptonico;
	/// <summary>
	/// curflag only carries each team's number from worlddata to the path string on the next line.
	/// After OnEnable it holds the last value read, from team15flag.
	/// </summary>
	private int curflag;

    void OnEnable(){
		// Unlike the other two region screens, this checks and raises goal1, not goal2, for story
		// 15. The guard on 0 keeps the raise to a single time.
		if(clubdata.story == 15 && clubdata.goal1 == 0){
		  clubdata.goal1 +=1;
		  clubmaster.messagetrigger = 3;
		}
		
		//Keelborg
        curflag = worldmaster.GetComponent<worlddata>().team29flag;
        keelborgico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;

		//Sevenlake Rangers
        curflag = worldmaster.GetComponent<worlddata>().team28flag;
        sevenlakeico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//Pinewater
        curflag = worldmaster.GetComponent<worlddata>().team9flag;
        pinewaterico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//Clertaw
        curflag = worldmaster.GetComponent<worlddata>().team30flag;
        clertawaico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//Sunset Coast
        curflag = worldmaster.GetComponent<worlddata>().team31flag;
        sunsetico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//SilverCreekico
        curflag = worldmaster.GetComponent<worlddata>().team32flag;
        silvercreekico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//Brawnlyn
        curflag = worldmaster.GetComponent<worlddata>().team33flag;
        brawnlynico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//Eastland
        curflag = worldmaster.GetComponent<worlddata>().team34flag;
        eastlandico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//Lorton
        curflag = worldmaster.GetComponent<worlddata>().team36flag;
        lortonico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//SwanVein
        curflag = worldmaster.GetComponent<worlddata>().team38flag;
        swanveinico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//PinsonFalls
        curflag = worldmaster.GetComponent<worlddata>().team26flag;
        pinsonico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//Aereadale
        curflag = worldmaster.GetComponent<worlddata>().team40flag;
        teamaeredaleico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;	
		
		//Dunborg
        curflag = worldmaster.GetComponent<worlddata>().team12flag;
        // Dunborg reads team12flag and Sharpton team15flag, low numbers placed among the twenties,
        // thirties and forties of this region.
        dunborgico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;	
		
		//Breakburn
        curflag = worldmaster.GetComponent<worlddata>().team42flag;
        // Every step replaces mainTexture outright, so an icon shows only the flag from the latest
        // enable. A missing resource leaves it with a null texture rather than the old one.
        bleakburnico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;	
		
		//Sharpton
        curflag = worldmaster.GetComponent<worlddata>().team15flag;
        sharptonico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;	
		
    } 
	
}
