// The ambience of the club scene: walkers, the mayor's car, tree, smoke, faders, runners, menu drop, settings.
using System.Linq;
using UnityEngine;
using Xunit;

public class AmbienceTests : Game
{
	/// <summary>
	/// "frontpleb" does not start with "pleb", so both prefixes are needed to catch the back and
	/// the front row of walkers.
	/// </summary>
	static bool Walker(GameObject o) { return o.name.StartsWith("pleb") || o.name.StartsWith("frontpleb"); }

	[Fact]
	public void WithManyFansBothStreetsFillWithWalkersAndTheMayorDrivesBy()
	{
		// 30000 fans is enough to fill all ten walkers on each side of both rows by the check
		// below.
		clubdata.fans = 30000;
		Club();
		// Right after Club() no walker and no mayor's car is shown, so the ambience only appears
		// as time passes.
		Assert.DoesNotContain(Engine.sceneObjects, o => (Walker(o) || o.name == "mayorleft" || o.name == "mayorright") && o.activeSelf);
		// 71 seconds in 0.1 s steps gives every walker time to appear before the rows are checked.
		Engine.Run(71f, 0.1f);
		foreach (string row in new[] { "", "front" })
			for (int i = 1; i <= 10; i++)
				Assert.True(Shown(row + "plebleft" + i) && Shown(row + "plebright" + i));
		// Left walkers stay between x -2000 and 0 on a fixed y of -214, and right walkers between
		// 0 and 2000.
		Vector3 left = Engine.Find("plebleft1").transform.localPosition, right = Engine.Find("frontplebright1").transform.localPosition;
		Assert.True(left.x > -2000f && left.x < 0f && left.y == -214f);
		Assert.True(right.x < 2000f && right.x > 0f);
		// Polls once a second for up to 700 s and stops as soon as the car shows on either side,
		// so the test does not depend on which side it comes from.
		for (int s = 0; s < 700 && !Shown("mayorleft") && !Shown("mayorright"); s++) Engine.Run(1f, 0.1f);
		GameObject car = Shown("mayorleft") ? Engine.Find("mayorleft") : Engine.Find("mayorright");
		Assert.True(car.activeSelf);
		// Within 21 more seconds the car has crossed and hidden itself, parked at x = ±2000, the
		// street edge.
		Engine.Run(21f, 0.1f);
		Assert.False(car.activeSelf);
		Assert.Equal(2000f, System.Math.Abs(car.transform.localPosition.x), 1);
	}

	[Fact]
	public void FansDecideHowManyWalkSoAClubWithoutFansHasAnEmptyStreet()
	{
		// With the fans field left as Club() sets it, no walker shows at any of the 126 one-second
		// checks.
		Club();
		for (int s = 0; s < 126; s++)
		{
			Engine.Run(1f, 0.1f);
			Assert.DoesNotContain(Engine.sceneObjects, o => Walker(o) && o.activeSelf);
		}
		// 10 fans allow at most the first walker of each row and side (names ending in left1 or
		// right1); none at all also passes.
		clubdata.fans = 10;
		for (int s = 0; s < 126; s++)
		{
			Engine.Run(1f, 0.1f);
			Assert.DoesNotContain(Engine.sceneObjects, o => Walker(o) && !o.name.EndsWith("left1") && !o.name.EndsWith("right1") && o.activeSelf);
		}
	}

	[Fact]
	public void TheTreeSwaysAndTheChimneysPuffSmoke()
	{
		Club();
		GameObject tree = Engine.Find("tree"), puff = Engine.Find("smoke1");
		Assert.True(puff.activeSelf);
		Engine.Run(1f);
		// After one second the tree's x scale has left 1, which is how the sway shows.
		Assert.NotEqual(1f, tree.transform.localScale.x);
		Assert.True(puff.transform.localPosition.y > 120f && puff.transform.localScale.x > 0f);
		// The puffs are staggered: at 1 s smoke3 is out but smoke2 is not yet.
		Assert.True(Shown("smoke3") && !Shown("smoke2"));
		Engine.Run(1.2f);
		Assert.True(Shown("smoke2"));
		// A puff fades to alpha 0 and hides, then one second later restarts at full alpha.
		Assert.False(puff.activeSelf);
		Assert.Equal(0f, puff.GetComponent<UITexture>().alpha, 2);
		Engine.Run(1f);
		Assert.True(puff.activeSelf);
		Assert.Equal(1f, puff.GetComponent<UITexture>().alpha);
	}

	[Fact]
	public void TheClubOpensBehindCoversThatFadeAway()
	{
		Club();
		UITexture club = Engine.Find("clubfader").GetComponent<UITexture>(), morning = Engine.Find("morningfader").GetComponent<UITexture>();
		// Both covers start fully opaque.
		Assert.True(club.alpha == 1f && morning.alpha == 1f);
		Engine.Run(0.8f);
		// At 0.8 s clubfader is mid-fade and by 1.1 s it is hidden, while morningfader still shows
		// until about 2.1 s.
		Assert.InRange(club.alpha, 0.1f, 0.9f);
		Engine.Run(0.3f);
		Assert.False(club.gameObject.activeSelf);
		Assert.True(morning.gameObject.activeSelf);
		Engine.Run(1f);
		Assert.False(morning.gameObject.activeSelf);
		Assert.Equal(0f, morning.alpha, 2);
	}

	[Fact]
	public void OnTheDayScreenTheTeamRunsAcrossFasterPlayersAhead()
	{
		Club();
		clubdata.playerspeed1 = 1;
		clubdata.playerspeed2 = 20;
		GameObject screen = Engine.Find("nextday"), run = Engine.Find("animrun");
		// Toggling the screen re-runs its activation. The loop allows up to 50 tries because the
		// run animation is not expected on every activation.
		for (int n = 0; n < 50 && !run.activeSelf; n++) { screen.SetActive(false); screen.SetActive(true); }
		runningplayer[] runners = run.GetComponents<runningplayer>().ToArray();
		Engine.Run(2f);
		float x1 = runners[0].mytoonbody.transform.localPosition.x, x2 = runners[1].mytoonbody.transform.localPosition.x;
		// After 2 s the speed-1 runner should be at -728 + 1456 × 0.2 = -436.8, within 10 units.
		Assert.InRange(x1, -728f + 1456f * 0.2f - 10f, -728f + 1456f * 0.2f + 10f);
		Assert.True(x2 > x1);
		Assert.Contains(run.GetComponent<AudioSource>().played, c => c.name == "audioClip0");
	}

	[Fact]
	public void TheTrainingMenuDropsItsSixButtonsIntoPlace()
	{
		Club();
		// Toggling the menu restarts the drop. After 0.3 s each button has landed at its fixed y.
		Engine.Find("menu").SetActive(false);
		Engine.Find("menu").SetActive(true);
		Engine.Run(0.3f);
		Assert.Equal(new[] { -54f, -106f, -160f, -214f, -269f, -326f }, Enumerable.Range(1, 6).Select(i => Engine.Find("btn" + i).transform.localPosition.y));
	}

	[Fact]
	public void TheOptionsFileCanStillTheTreesAndEmptyTheStreet()
	{
		// Saved to the options file and then cleared in memory, so the test only passes if Club()
		// reads them back from the file.
		saveslotinfo.othersettings4 = 1;
		saveslotinfo.othersettings5 = 1;
		FSOptions.SaveOptions();
		saveslotinfo.othersettings4 = saveslotinfo.othersettings5 = 0;
		clubdata.fans = 30000;
		Club();
		Engine.Run(71f, 0.1f);
		// With these options the tree keeps scale 1 and the street stays empty even with 30000
		// fans.
		Assert.Equal(1f, Engine.Find("tree").transform.localScale.x);
		Assert.DoesNotContain(Engine.sceneObjects, o => Walker(o) && o.activeSelf);
	}

	[Fact]
	public void ThePlayerOnTheLawnRunsToHisBallAndStandsByIt()
	{
		Club();
		clubdata.playerspeed1 = 6;
		GameObject kicker = Engine.Find("lightplayer");
		// Toggling the player restarts his run toward the ball.
		kicker.SetActive(false);
		kicker.SetActive(true);
		playeranimlight light = kicker.GetComponent<playeranimlight>();
		Engine.Run(0.04f);
		Assert.True(light.action);
		Engine.Run(2f);
		Assert.False(light.action);
		Vector3 ball = light.ball.transform.localPosition;
		// Once stopped he stands 55 units above the ball at z 0.
		Assert.Equal(new Vector3(ball.x, ball.y + 55f, 0f), kicker.transform.localPosition);
	}
}
