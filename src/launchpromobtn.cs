/*
 * Handles the purchase button for a promotion. Type 1 costs credits and raises clubdata.fanboost
 * by a random amount; type 2 costs clubpoints and adds a fixed famescore. OnClick looks up the
 * price from promotype and promoid, then checks the matching balance. If the balance is too low,
 * it posts a shortage message through clubmaster's static fields; otherwise it calls
 * buythiscomplete. buythiscomplete deducts the price, applies the gain, may advance story goal3,
 * flags clubmaster to update cash, re-enables off and plays a sound.
 */
using UnityEngine;

public class launchpromobtn : MonoBehaviour {
	
public GameObject clubscript;
private clubmaster cashupdate;
public GameObject off;
	
public int promoid;
public int promotype;
private int promoteprice;
public AudioClip[] audioClip;

void OnClick(){
	
	//promocost
	
if (promotype == 1 && promoid == 1)
{	
promoteprice = 500;
}

if (promotype == 1 && promoid == 2)
{	
promoteprice = 1000;
}

if (promotype == 1 && promoid == 3)
{	
promoteprice = 2000;
}

if (promotype == 1 && promoid == 4)
{	
promoteprice = 3000;
}
	
if (promotype == 1 && promoid == 5)
{	
promoteprice = 5000;
}
	
	//pressconf
	
if (promotype == 2 && promoid == 1)
{	
promoteprice = 1;
}

if (promotype == 2 && promoid == 2)
{	
promoteprice = 3;
}

if (promotype == 2 && promoid == 3)
{	
promoteprice = 5;
}

if (promotype == 2 && promoid == 4)
{	
promoteprice = 10;
}
	
//buypromo
if (promotype == 1)
{
			if (clubdata.credits < promoteprice)	
			{
				
				
				infotext.content = "没有足够资金购买…";
				clubmaster.currentmsg = 6;
				clubmaster.messagetrigger = 2;	
				
								
			}
			
			// With integers, "greater than price - 1" means "at least price", so exactly one of
			// the two checks passes. For example, 500 credits against a price of 500 buys the
			// promotion.
			if (clubdata.credits > promoteprice - 1)	
			{
			
				buythiscomplete();				
			}
}

if (promotype == 2)
{

			if (clubdata.clubpoints < promoteprice)	
			{
				
				
				infotext.content = "没有足够资金购买…";
				clubmaster.currentmsg = 6;
				clubmaster.messagetrigger = 2;	
				
								
			}
			
			if (clubdata.clubpoints > promoteprice - 1)	
			{
				
				buythiscomplete();				
			}
}

	}
	
void buythiscomplete(){

// Story stages 13 and 14 each raise goal3 only from 0, so it reaches 1 at most once through these
// checks.
if (clubdata.story == 13 && clubdata.goal3 == 0)
{
	clubdata.goal3++;
	clubmaster.messagetrigger = 3;
}
if (clubdata.story == 14 && clubdata.goal3 == 0)
{
	clubdata.goal3++;
	clubmaster.messagetrigger = 3;
}
	
if (promotype == 1)
{	
infotext.content = "推广活动完成…";	
clubdata.credits -= promoteprice;
}	
	
if (promotype == 2)
{	
infotext.content = "新闻发布会举办成功…";	
clubdata.clubpoints -= promoteprice;
}
	
if (promotype == 1 && promoid == 1)
{	
// The integer Random.Range excludes its upper bound, so (1,10) adds 1 to 9 and (100,150) adds 100
// to 149.
clubdata.fanboost += Random.Range(1,10);
}

if (promotype == 1 && promoid == 2)
{	
clubdata.fanboost += Random.Range(10,20);
}

if (promotype == 1 && promoid == 3)
{	
clubdata.fanboost += Random.Range(20,50);
}

if (promotype == 1 && promoid == 4)
{	
clubdata.fanboost += Random.Range(50,100);
}

if (promotype == 1 && promoid == 5)
{	
clubdata.fanboost += Random.Range(100,150);
}

if (promotype == 2 && promoid == 1)
{	
clubdata.famescore += 1;
}

if (promotype == 2 && promoid == 2)
{	
clubdata.famescore += 3;
}
	
if (promotype == 2 && promoid == 3)
{	
clubdata.famescore += 5;
}
	
if (promotype == 2 && promoid == 4)
{	
clubdata.famescore += 10;
}
	
clubmaster.currentmsg = 5;	
clubmaster.messagetrigger = 1;
	
// The clubmaster component is looked up on clubscript for each purchase, and its updatecash flag
// is set.
cashupdate = clubscript.GetComponent<clubmaster>();
cashupdate.updatecash = true;

// Switching off on again reruns its OnEnable.
off.SetActive(false);
off.SetActive(true);

	// Uses the AudioSource on this object. audioClip needs at least one element.
	audio.clip = audioClip[0] as AudioClip;
	audio.loop = false;
	audio.pitch = 1.5f;
	audio.volume = 0.7f;
	audio.Play();	
	
}

}
