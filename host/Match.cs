// The host's part of Unity for this game: the builder of the match scene "fotbollsmatch", and the
// club scene's match screens (pre-match, travel, summary).
using System.Linq;
using System.Reflection;
using UnityEngine;

public static partial class Scenes
{
	/// <summary>The match scene. The pitch runs from the own goal at x -640 to the opponent's goal at
	/// x 640 and from y -270 to 490; the goal mouths span y -40 to 270 and the ball starts at (0, 110).
	/// The players are made switched off: scoremaster switches on teamsize of each side. The fire
	/// effects of the shots follow the ball and switch themselves; the net-out strips, the faders at
	/// the goals and along the front boards, the crowd and two cheering fans are on from the start.</summary>
	public static void BuildMatch()
	{
		GameObject match = Off("matchscript"), ball = Body("ball", "ball", 0f, 110f, 30f, 30f);
		ball.GetComponent<Rigidbody2D>().mass = 0.001f;
		ball.GetComponent<Rigidbody2D>().drag = 0.5f;
		float[] ys = { 165f, 320f, 0f, 260f, 40f }, xs = { 120f, 300f, 300f, 480f, 480f };
		for (int i = 1; i <= 5; i++)
		{
			Body("player" + i, "FPlayer" + i, -xs[i - 1], ys[i - 1], 60f, 60f).GetComponent<BoxCollider2D>().offset = new Vector2(0f, -40f);
			Body("enemy" + i, "FEnemy" + i, xs[i - 1], ys[i - 1], 60f, 60f).GetComponent<BoxCollider2D>().offset = new Vector2(0f, -40f);
		}
		Body("mygoal", "enemygoalarea", 640f, 115f, 40f, 300f);
		Body("enemygoal", "mygoalarea", -640f, 115f, 40f, 300f);
		Off("ballinnetmy").AddComponent<ballinnetturnoff>();
		Off("ballinnetenemy").AddComponent<ballinnetturnoff>();
		Off("scoreboard").AddComponent<standingstavla>();
		GameObject[] fires = new GameObject[40];
		for (int i = 1; i <= 20; i++)
		{
			fires[i - 1] = Off("myfireeffect" + i);
			fires[i + 19] = Off("enemyfireeffect" + i);
			fires[i - 1].AddComponent<BoxCollider2D>().size = fires[i + 19].AddComponent<BoxCollider2D>().size = new Vector2(200f, 200f);
			fires[i - 1].AddComponent<ballfiretrigger>();
			fires[i + 19].AddComponent<ballfiretrigger2>();
		}
		match.AddComponent<scoremaster>();
		ball.AddComponent<ballanim>();
		ball.AddComponent<balltrigger>();
		ball.AddComponent<backupgoalchecker>();
		ball.AddComponent<children>().items = fires;
		ball.GetComponent<children>().carry = false;
		Engine.Find("mygoal").AddComponent<mygoaltrigger>();
		Engine.Find("enemygoal").AddComponent<enemygoaltrigger>();
		for (int i = 1; i <= 5; i++)
		{
			Player<playeranim, aggrotrigger>("player" + i, i);
			Player<enemyanim, enemyaggrotrigger>("enemy" + i, i + 5);
		}
		Piece<walltriggerenemygoal>("netright", 690f, 115f, 40f, 320f, 0f);
		Piece<walltriggermygoal>("netleft", -690f, 115f, 40f, 320f, 0f);
		foreach (int side in new[] { 1, -1 })
		{
			Piece<upgoalposttrigger>("postup" + side, 640f * side, 280f, 60f, 20f, 10f);
			Piece<downgoalposttrigger>("postdown" + side, 640f * side, -50f, 60f, 20f, 10f);
		}
		Piece<walltriggerright2>("wallright1", 650f, 395f, 40f, 210f, 15f);
		Piece<walltriggerright2>("wallright2", 650f, -170f, 40f, 220f, 15f);
		Piece<walltriggerleft2>("wallleft1", -650f, 395f, 40f, 210f, 15f);
		Piece<walltriggerleft2>("wallleft2", -650f, -170f, 40f, 220f, 15f);
		Piece<walltriggerup2>("wallup", 0f, 490f, 1400f, 40f, 15f);
		Piece<walltriggerdown2>("walldown", 0f, -270f, 1400f, 40f, 15f);
		Piece<turnoffmygoalnet>("netoutleft", -570f, 115f, 40f, 310f, 0f);
		Piece<turnoffenemygoalnet>("netoutright", 570f, 115f, 40f, 310f, 0f);
		Piece<goalfader>("goalfaderleft", -610f, 115f, 100f, 330f, 0f);
		Piece<goalfader>("goalfaderright", 610f, 115f, 100f, 330f, 0f);
		Piece<customfader>("customfader", 0f, -240f, 1300f, 40f, 0f);
		Off("soundcrowd").AddComponent<soundcrowd>();
		Figure<celebrationplayer>(Off("celebrationplayer1"), null);
		Figure<celebrationplayer>(Off("celebrationplayer2"), null);
		Off("scoreuifix").AddComponent<scoreuifix>();
		Off("zoominbtn").AddComponent<zoominbtn>();
		foreach (GameObject go in Engine.sceneObjects.ToList())
			foreach (Component c in go.GetComponents<MonoBehaviour>()) Link(c);
		match.SetActive(true);
		foreach (string name in new[] { "ball", "mygoal", "enemygoal", "netright", "netleft", "postup1", "postdown1", "postup-1", "postdown-1",
			"wallright1", "wallright2", "wallleft1", "wallleft2", "wallup", "walldown", "scoreuifix", "zoominbtn",
			"netoutleft", "netoutright", "goalfaderleft", "goalfaderright", "customfader", "soundcrowd", "celebrationplayer1", "celebrationplayer2" })
			Engine.Find(name).SetActive(true);
	}

	/// <summary>The club scene's match screens: the pre-match screen (beforegame), its button to the
	/// travel screen or the training game, the travel screen's button to the arena (gotoarenabtn) and
	/// the summary (aftergame), with the pictures and bars these screens set.</summary>
	public static void BuildMatchScreens()
	{
		foreach (string part in new[] { "outfit", "head", "eyes", "fronthair", "backhair", "frontleg", "backleg", "frontarm", "backarm" })
			for (int i = 1; i <= 10; i++) new GameObject(part + i).AddComponent<UITexture>();
		foreach (string name in new[] { "lagflag1", "lagflag2", "playerposico1", "playerposico2", "playerposico3", "playerposico4", "playerposico5" })
			new GameObject(name).AddComponent<UITexture>();
		for (int i = 1; i <= 5; i++) new GameObject("bar" + i).AddComponent<UISlider>();
		GameObject pregame = Off("pregame"), travel = Off("travelscreen");
		pregame.AddComponent<beforegame>();
		Off("gamesummary").AddComponent<aftergame>();
		new GameObject("gotoarenabtn").AddComponent<gotoarenabtn>();
		Off("traininggame").AddComponent<gototraingame>();
		gotogamebtn go = new GameObject("gotogamebtn").AddComponent<gotogamebtn>();
		go.traveling = travel;
		go.prematch = pregame;
	}

	/// <summary>A scene object, switched off, with a tag, a place, a body and a box of the given size.</summary>
	static GameObject Body(string name, string tag, float x, float y, float w, float h)
	{
		GameObject go = Off(name);
		go.tag = tag;
		go.transform.localPosition = new Vector3(x, y, 0f);
		go.AddComponent<Rigidbody2D>();
		go.AddComponent<BoxCollider2D>().size = new Vector2(w, h);
		return go;
	}

	/// <summary>A wall, post, net or fader trigger: its script, its own collider of the type the
	/// script's trigger field asks for (a box when it has none), and the push it gives the ball.</summary>
	static void Piece<T>(string name, float x, float y, float w, float h, float thrust) where T : Component, new()
	{
		GameObject go = Off(name);
		go.transform.localPosition = new Vector3(x, y, 0f);
		T script = go.AddComponent<T>();
		var collider = (Collider2D)go.AddComponent(typeof(T).GetField("trigger")?.FieldType ?? typeof(BoxCollider2D));
		collider.size = new Vector2(w, h);
		typeof(T).GetField("thrust")?.SetValue(script, thrust);
	}

	/// <summary>A player of either side: the animation script, its own body parts, the colliders it
	/// switches, and a child object with the aggro trigger that follows it.</summary>
	static void Player<TAnim, TAggro>(string name, int id) where TAnim : MonoBehaviour, new() where TAggro : MonoBehaviour, new()
	{
		GameObject body = Engine.Find(name), aggro = Off("aggro" + id);
		TAnim anim = body.AddComponent<TAnim>();
		foreach (FieldInfo f in typeof(TAnim).GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			object v = f.GetValue(anim);
			if (f.FieldType == typeof(GameObject) && ((GameObject)v).GetComponents<Component>().All(x => x is Transform || x is UITexture))
				f.SetValue(anim, new GameObject(f.Name + "_" + name).AddComponent<UITexture>().gameObject);
			if (v is UIWidget w && w.name == f.Name) f.SetValue(anim, new GameObject(f.Name + "_" + name).AddComponent(f.FieldType));
		}
		Set(anim, "myplayerid", id);
		Set(anim, id <= 5 ? "player" : "enemy", body);
		Set(anim, "balltrigger1", Engine.Find("ball"));
		Set(anim, "toon", body.GetComponent<BoxCollider2D>());
		Set(anim, "toontrigger", body.AddComponent<BoxCollider2D>());
		Set(anim, "bodytrigger", body.AddComponent<BoxCollider2D>());
		Set(anim, "ballwallcollider", body.AddComponent<EdgeCollider2D>());
		aggro.transform.localPosition = body.transform.localPosition;
		aggro.AddComponent<BoxCollider2D>().size = new Vector2(400f, 400f);
		TAggro trigger = aggro.AddComponent<TAggro>();
		Set(trigger, id <= 5 ? "playerid" : "enemyid", id);
		Set(trigger, id <= 5 ? "playerbody" : "enemybody", body);
		body.AddComponent<children>().items = new[] { aggro };
	}

	static void Set(Component c, string field, object value) { c.GetType().GetField(field).SetValue(c, value); }

	/// <summary>Wires what the scene would: fields of the game's own classes (playeraiN, enemyaiN,
	/// ballai, mygoalai, enemygoalai, the players on scoremaster), the opponents' bodies player6-10
	/// of the walls, controlbind (the matchscript object), a trigger's own collider and a net's own
	/// object, a fire effect's own object, and the faders' body parts of player N (enemy N-5).</summary>
	static void Link(Component c)
	{
		foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			string digits = new string(f.Name.Reverse().TakeWhile(char.IsDigit).Reverse().ToArray());
			int k = digits.Length > 0 ? int.Parse(digits) : 0;
			object v = null;
			if (f.FieldType == typeof(playeranim)) v = Engine.Find("player" + k).GetComponent<playeranim>();
			if (f.FieldType == typeof(enemyanim)) v = Engine.Find("enemy" + k).GetComponent<enemyanim>();
			if (f.FieldType == typeof(ballanim)) v = Engine.Find("ball").GetComponent<ballanim>();
			if (f.FieldType == typeof(mygoaltrigger)) v = Engine.Find("mygoal").GetComponent<mygoaltrigger>();
			if (f.FieldType == typeof(enemygoaltrigger)) v = Engine.Find("enemygoal").GetComponent<enemygoaltrigger>();
			if (f.FieldType == typeof(Rigidbody2D) && f.Name.StartsWith("player") && k > 5) v = Engine.Find("enemy" + (k - 5)).GetComponent<Rigidbody2D>();
			if (f.Name == "controlbind") v = Engine.Find("matchscript");
			if (f.Name == "trigger") v = c.gameObject.GetComponent<Collider2D>();
			if (f.Name == "net" || f.Name == "fire") v = c.gameObject;
			if ((c is goalfader || c is customfader) && k > 0)
			{
				Component anim = k <= 5 ? Engine.Find("player" + k).GetComponent<playeranim>() : Engine.Find("enemy" + (k - 5)).GetComponent<enemyanim>();
				v = anim.GetType().GetField(f.Name.Substring(0, f.Name.Length - digits.Length)).GetValue(anim);
			}
			if (v != null) f.SetValue(c, v);
		}
	}
}

/// <summary>The host's stand-in for Unity's object hierarchy, which the stand-in engine does not
/// have: the child objects follow this object's place each frame and, when carry is on, are switched
/// on and off with it (the ball's fire effects switch themselves). When one is on, the children stand
/// for one another (a player's figures in his station): it shows one, the first until another is
/// switched on, which then takes its place.</summary>
public class children : MonoBehaviour
{
	public GameObject[] items;
	public bool carry = true;
	public bool one;
	GameObject shown;
	void OnEnable()
	{
		if (one) shown = shown ?? items[0];
		if (carry) foreach (GameObject item in items) item.SetActive(!one || item == shown);
	}
	void OnDisable() { if (carry) foreach (GameObject item in items) item.SetActive(false); }
	void Update()
	{
		foreach (GameObject item in items)
		{
			item.transform.localPosition = transform.localPosition;
			if (one && item.activeSelf && item != shown) { shown.SetActive(false); shown = item; }
		}
	}
}
