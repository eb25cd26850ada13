using UnityEngine;

/// <summary>
/// Moves the camera one step closer each time it is clicked, and stores the new step in
/// scoremaster.zoomsetting. Steps 1 to 13 map to local z from -300 to -180 in steps of 10. In
/// general, step n sits at z = -300 + 10 × (n - 1), so step 4 is at -270.
/// </summary>
public class zoominbtn : MonoBehaviour
{
    public GameObject Kamera;


    /// <summary>
    /// This is set from the stored setting, then moved on by one. If the stored setting is outside
    /// 1 to 13, no branch below assigns it, and it keeps its value from the last click. It starts
    /// at 0 on the first click.
    /// </summary>
    private int zoom;

    /// <summary>
    /// Each click runs in two stages. First it tweens to the stored step's depth. Then it works out
    /// the next step and tweens there, with only x and y kept from the camera's current local
    /// position. Both tweens last 0.1 seconds.
    /// </summary>
    void OnClick()
    {
        // Only one of these branches can match, because each checks a different value of the same
        // setting.
        if (scoremaster.zoomsetting == 1)             // from reset position -300.. etc
        {
            zoom = 1;
		    //tween position to one less
            float kx = Kamera.transform.localPosition.x;
            float ky = Kamera.transform.localPosition.y;
            TweenPosition.Begin(Kamera.gameObject, 0.1f, new Vector3(kx,ky,-300f));
        }

        if (scoremaster.zoomsetting == 2)            // from reset position -290 etc
        {
            zoom = 2;
		    //tween position to one less
            float kx = Kamera.transform.localPosition.x;
            float ky = Kamera.transform.localPosition.y;
            TweenPosition.Begin(Kamera.gameObject, 0.1f, new Vector3(kx,ky,-290f));
        }

        if (scoremaster.zoomsetting == 3)            // from reset position -280 etc
        {
            zoom = 3;
		    //tween position to one less
            float kx = Kamera.transform.localPosition.x;
            float ky = Kamera.transform.localPosition.y;
            TweenPosition.Begin(Kamera.gameObject, 0.1f, new Vector3(kx,ky,-280f));
        }

        if (scoremaster.zoomsetting == 4)            // from reset position -270 etc
        {
            zoom = 4;
		    //tween position to one less
            float kx = Kamera.transform.localPosition.x;
            float ky = Kamera.transform.localPosition.y;
            TweenPosition.Begin(Kamera.gameObject, 0.1f, new Vector3(kx,ky,-270f));
        }

        if (scoremaster.zoomsetting == 5)            // from reset position -260 etc
        {
            zoom = 5;
		    //tween position to one less
            float kx = Kamera.transform.localPosition.x;
            float ky = Kamera.transform.localPosition.y;
            TweenPosition.Begin(Kamera.gameObject, 0.1f, new Vector3(kx,ky,-260f));
        }

        if (scoremaster.zoomsetting == 6)            // from reset position -250 etc
        {
            zoom = 6;
		    //tween position to one less
            float kx = Kamera.transform.localPosition.x;
            float ky = Kamera.transform.localPosition.y;
            TweenPosition.Begin(Kamera.gameObject, 0.1f, new Vector3(kx,ky,-250f));
        }

        if (scoremaster.zoomsetting == 7)            // from reset position -240 etc
        {
            zoom = 7;
		    //tween position to one less
            float kx = Kamera.transform.localPosition.x;
            float ky = Kamera.transform.localPosition.y;
            TweenPosition.Begin(Kamera.gameObject, 0.1f, new Vector3(kx,ky,-240f));
        }

        if (scoremaster.zoomsetting == 8)            // from reset position -230 etc
        {
            zoom = 8;
		    //tween position to one less
            float kx = Kamera.transform.localPosition.x;
            float ky = Kamera.transform.localPosition.y;
            TweenPosition.Begin(Kamera.gameObject, 0.1f, new Vector3(kx,ky,-230f));
        }

        if (scoremaster.zoomsetting == 9)            // from reset position - 220 etc
        {
            zoom = 9;
		    //tween position to one less
            float kx = Kamera.transform.localPosition.x;
            float ky = Kamera.transform.localPosition.y;
            TweenPosition.Begin(Kamera.gameObject, 0.1f, new Vector3(kx,ky,-220f));
        }

        if (scoremaster.zoomsetting == 10)            // from reset position -210 etc
        {
            zoom = 10;
		    //tween position to one less
            float kx = Kamera.transform.localPosition.x;
            float ky = Kamera.transform.localPosition.y;
            TweenPosition.Begin(Kamera.gameObject, 0.1f, new Vector3(kx,ky,-210f));
        }

        if (scoremaster.zoomsetting == 11)            // from reset position -200 etc
        {
            zoom = 11;
		    //tween position to one less
            float kx = Kamera.transform.localPosition.x;
            float ky = Kamera.transform.localPosition.y;
            TweenPosition.Begin(Kamera.gameObject, 0.1f, new Vector3(kx,ky,-200f));
        }

        if (scoremaster.zoomsetting == 12)           // from reset position - 190 etc
        {
            zoom = 12;
		    //tween position to one less
            float kx = Kamera.transform.localPosition.x;
            float ky = Kamera.transform.localPosition.y;
            TweenPosition.Begin(Kamera.gameObject, 0.1f, new Vector3(kx,ky,-190f));
        }

        if (scoremaster.zoomsetting ==13)           // from reset position -180 etc
        {
            zoom = 13;
		    //tween position to one less
            float kx = Kamera.transform.localPosition.x;
            float ky = Kamera.transform.localPosition.y;
            TweenPosition.Begin(Kamera.gameObject, 0.1f, new Vector3(kx,ky,-180f));
        }

	    //increment so we've zoomed one further
        zoom = zoom+1;

	    //set to always zoom to least if beyond last
        if (zoom >13)
        {
            zoom = 13;
        }

	    //1 = this is next-to-start
        if (zoom == 1)            // next from -300 etc
        {
            // The saved setting always ends equal to zoom, so the next click starts from here.
            scoremaster.zoomsetting = 1;
            float kx = Kamera.transform.localPosition.x;
            float ky = Kamera.transform.localPosition.y;
            TweenPosition.Begin(Kamera.gameObject, 0.1f, new Vector3(kx,ky,-300f));
        }

        if (zoom == 2)            // next from -290 etc
        {
            scoremaster.zoomsetting = 2;
            float kx = Kamera.transform.localPosition.x;
            float ky = Kamera.transform.localPosition.y;
            TweenPosition.Begin(Kamera.gameObject, 0.1f, new Vector3(kx,ky,-290f));
        }

        if (zoom == 3)            // next from -280 etc
        {
            scoremaster.zoomsetting = 3;
            float kx = Kamera.transform.localPosition.x;
            float ky = Kamera.transform.localPosition.y;
            TweenPosition.Begin(Kamera.gameObject, 0.1f, new Vector3(kx,ky,-280f));
        }

        if (zoom == 4)            // next from -270 etc
        {
            scoremaster.zoomsetting = 4;
            float kx = Kamera.transform.localPosition.x;
            float ky = Kamera.transform.localPosition.y;
            TweenPosition.Begin(Kamera.gameObject, 0.1f, new Vector3(kx,ky,-270f));
        }

        if (zoom == 5)            // next from -260 etc
        {
            scoremaster.zoomsetting = 5;
            float kx = Kamera.transform.localPosition.x;
            float ky = Kamera.transform.localPosition.y;
            TweenPosition.Begin(Kamera.gameObject, 0.1f, new Vector3(kx,ky,-260f));
        }

        if (zoom == 6)            // next from -250 etc
        {
            scoremaster.zoomsetting = 6;
            float kx = Kamera.transform.localPosition.x;
            float ky = Kamera.transform.localPosition.y;
            TweenPosition.Begin(Kamera.gameObject, 0.1f, new Vector3(kx,ky,-250f));
        }

        if (zoom == 7)            // next from -240 etc
        {
            scoremaster.zoomsetting = 7;
            float kx = Kamera.transform.localPosition.x;
            float ky = Kamera.transform.localPosition.y;
            TweenPosition.Begin(Kamera.gameObject, 0.1f, new Vector3(kx,ky,-240f));
        }

        if (zoom == 8)            // next from -230 etc
        {
            scoremaster.zoomsetting = 8;
            float kx = Kamera.transform.localPosition.x;
            float ky = Kamera.transform.localPosition.y;
            TweenPosition.Begin(Kamera.gameObject, 0.1f, new Vector3(kx,ky,-230f));
        }

        if (zoom == 9)            // next from -220 etc
        {
            scoremaster.zoomsetting = 9;
            float kx = Kamera.transform.localPosition.x;
            float ky = Kamera.transform.localPosition.y;
            TweenPosition.Begin(Kamera.gameObject, 0.1f, new Vector3(kx,ky,-220f));
        }

        if (zoom == 10)            // next from -210 etc
        {
            scoremaster.zoomsetting = 10;
            float kx = Kamera.transform.localPosition.x;
            float ky = Kamera.transform.localPosition.y;
            TweenPosition.Begin(Kamera.gameObject, 0.1f, new Vector3(kx,ky,-210f));
        }

        if (zoom == 11)            // next from -200 etc
        {
            scoremaster.zoomsetting = 11;
            float kx = Kamera.transform.localPosition.x;
            float ky = Kamera.transform.localPosition.y;
            TweenPosition.Begin(Kamera.gameObject, 0.1f, new Vector3(kx,ky,-200f));
        }

        if (zoom == 12)            // from reset position -190 etc
        {
            scoremaster.zoomsetting = 12;
            float kx = Kamera.transform.localPosition.x;
            float ky = Kamera.transform.localPosition.y;
            TweenPosition.Begin(Kamera.gameObject, 0.1f, new Vector3(kx,ky,-190f));
        }

        if (zoom == 13)            // from reset position -180 etc
        {
            scoremaster.zoomsetting = 13;
            float kx = Kamera.transform.localPosition.x;
            float ky = Kamera.transform.localPosition.y;
            TweenPosition.Begin(Kamera.gameObject, 0.1f, new Vector3(kx,ky,-180f));
        }

    }
}
