// The host's part of Unity for this game: the club scene's objects for the ambience: walkers, cars, trees, smoke and faders.
using System.Reflection;
using UnityEngine;

public static partial class Scenes
{
	/// <summary>The street behind and in front of the club (worldplebmaster, worldplebmasterfront), each
	/// with its own eleven walkers a side, the front one with the mayor's car each way; a swaying tree;
	/// two chimneys; the club's and the morning's fade-in covers; the five runners of the day screen
	/// (daybreak's animrun) and the drop of the training menu's six buttons.</summary>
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
