/*
 * Advances a story goal once for story 13 and then sets fifteen flag icons on each enable. Each
 * icon's texture comes from the Resources path flags/flag plus the flag number held in that team's
 * field on the worlddata component of worldmaster. Unlike regionworld1, it writes no club name.
 */
using UnityEngine;

public class regionworld2 : MonoBehaviour {

	/// <summary>
	/// worldmaster must carry a worlddata component. Every icon step fetches it again with
	/// GetComponent, so without one the first step throws and the remaining icons keep whatever
	/// textures they had.
	/// </summary>
	public GameObject worldmaster;
	public UITexture bloomdownico;
	public UITexture saltwoodico;
	public UITexture yellowseedico;
	public UITexture falkirkico;
	public UITexture torpinico;
	public UITexture daroongaico;
	public UITexture axministerico;
	public UITexture teamcanwellico;
	public UITexture crossroodico;
	public UITexture oakwoodico;
	public UITexture cedarcreekico;
	public UITexture dorstonico;
	public UITexture ashfolkico;
	public UITexture oakenfieldico;
	public UITexture broadcoveico;
	private int curflag;

    void OnEnable(){
		// goal2 moves from 0 to 1 only once, and only while clubdata.story is 13. messagetrigger 3
		// is the same value the other two region screens set.
		if(clubdata.story == 13 && clubdata.goal2 == 0){
		  clubdata.goal2 +=1;
		  clubmaster.messagetrigger = 3;
		}
		//Bloomdown
        curflag = worldmaster.GetComponent<worlddata>().team14flag;
        // The flag number is appended as plain text, so flag 12 loads flags/flag12 with no zero
        // padding.
        bloomdownico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;

		//Saltwood
        curflag = worldmaster.GetComponent<worlddata>().team10flag;
        saltwoodico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//Yellow Seed
        curflag = worldmaster.GetComponent<worlddata>().team7flag;
        yellowseedico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//Falkirk
        curflag = worldmaster.GetComponent<worlddata>().team16flag;
        falkirkico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//Torpin
        curflag = worldmaster.GetComponent<worlddata>().team17flag;
        torpinico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//Daroonga
        curflag = worldmaster.GetComponent<worlddata>().team18flag;
        daroongaico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//Axminster
        curflag = worldmaster.GetComponent<worlddata>().team19flag;
        axministerico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//Teamcanwells
        curflag = worldmaster.GetComponent<worlddata>().team22flag;
        teamcanwellico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//Cross Roods
        curflag = worldmaster.GetComponent<worlddata>().team23flag;
        crossroodico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//OakWood
        curflag = worldmaster.GetComponent<worlddata>().team24flag;
        oakwoodico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//CedarCreek
        curflag = worldmaster.GetComponent<worlddata>().team25flag;
        cedarcreekico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//Dorston
        curflag = worldmaster.GetComponent<worlddata>().team41flag;
        dorstonico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//Ashfolk
        curflag = worldmaster.GetComponent<worlddata>().team27flag;
        ashfolkico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//Oakenfield
        curflag = worldmaster.GetComponent<worlddata>().team43flag;
        oakenfieldico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
		//Broadcove
        curflag = worldmaster.GetComponent<worlddata>().team37flag;
        broadcoveico.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+curflag, typeof(Texture)) as Texture;
		
    } 
	
}
