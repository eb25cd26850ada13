// The host's part of Unity for this game: the club scene's objects for the ambience: walkers, cars, trees, smoke and faders.
using System.Reflection;
using UnityEngine;

public static partial class Scenes
{
	/// <summary>The street behind and in front of the club (worldplebmaster, worldplebmasterfront), each
	/// with its own eleven walkers a side, the front one with the mayor's car each way; a swaying tree;
	/// two chimneys; the club's and the morning's fade-in covers; the five runners of the day screen
	/// (daybreak's animrun), the drop of the training menu's six buttons, and a player on the lawn
	/// (playeranimlight) who walks in and runs to his ball once it lies in his ring (aggrotriggerlight).</summary>
	static void BuildAmbience()
	{
		foreach (string row in new[] { "", "front" })
			for (int i = 1; i <= 11; i++)
			{
				Figure<plebidleleft>(Off(row + "plebleft" + i), "mytoonbody");
				Figure<plebidleright>(Off(row + "plebright" + i), "mytoonbody");
			}
		Figure<caridleleft>(Off("mayorleft"), "mytoonbody");
		Figure<caridleright>(Off("mayorright"), "mytoonbody");
		On("worldplebmaster").AddComponent<worldplebmaster>();
		worldplebmasterfront front = On("worldplebmasterfront").AddComponent<worldplebmasterfront>();
		foreach (FieldInfo f in typeof(worldplebmasterfront).GetFields())
			if (f.Name.StartsWith("pleb")) f.SetValue(front, Engine.Find("front" + f.Name));
		On("tree").AddComponent<tree1anim>();
		Figure<smoke>(Off("smoke1"), "smoken");
		Figure<smoke2>(Off("smoke2"), "smoken");
		Figure<smoke3>(Off("smoke3"), "smoken");
		On("smokeanim").AddComponent<smokeanim>();
		smokeanim chimney = On("smokeanim2").AddComponent<smokeanim>();
		chimney.smoke1 = chimney.smoke2 = Engine.Find("smoke3");
		Figure<clubfader>(On("clubfader"), "thing");
		Figure<morningfader>(On("morningfader"), "thing");
		GameObject run = Engine.Obtain("animrun");
		run.SetActive(false);
		for (int i = 1; i <= 5; i++) Figure<runningplayer>(run, null, "runner" + i).playernr = i;
		(Engine.Find("menu") ?? Off("menu")).AddComponent<inmenustween>();
		GameObject kicker = On("lightplayer"), ring = Off("lightring");
		kicker.transform.localPosition = new Vector3(-300f, -400f, 0f);
		kicker.AddComponent<Rigidbody2D>();
		playeranimlight light = Figure<playeranimlight>(kicker, "player");
		light.myplayerid = 1;
		(light.fronthair2, light.backhair2) = (light.fronthair.GetComponent<UITexture>(), light.backhair.GetComponent<UITexture>());
		(light.toon, light.toontrigger, light.bodytrigger) = (kicker.AddComponent<BoxCollider2D>(), kicker.AddComponent<BoxCollider2D>(), kicker.AddComponent<BoxCollider2D>());
		light.ball.tag = "ball";
		light.ball.transform.localPosition = new Vector3(-150f, -420f, 0f);
		light.ball.AddComponent<BoxCollider2D>().size = new Vector2(30f, 30f);
		ring.AddComponent<BoxCollider2D>().size = new Vector2(400f, 400f);
		ring.AddComponent<aggrotriggerlight>().playerbody = kicker;
		kicker.AddComponent<children>().items = new[] { ring };
	}

	/// <summary>A figure of the ambience, a picture with its script: the field named self is the object
	/// itself (the figure switches itself off at the end of its walk, drive, puff or fade) and each other
	/// part is an object of its own; its UITexture fields (myhead, myeyes) are those parts' textures.</summary>
	static T Figure<T>(GameObject go, string self, string who = null) where T : Component, new()
	{
		if (go.GetComponent<UITexture>() == null) go.AddComponent<UITexture>();
		return Parts(go.AddComponent<T>(), self, part => true, who ?? go.name);
	}
}
