/*
 * Each test opens a select scene with a given score and screen size, presses buttons by clicking
 * the centre of their screen rects while simulated frames pass, then asserts on crocodile
 * positions, which textures are up, where the store panel sits, and what Continue or Back load and
 * save. Opening a scene clears the player loop, PlayerPrefs and the static SelectedCroc and
 * LevelToGo, so a test can open a second scene partway through and start from nothing.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// SelectMe driven through the example's scene; the engine's state is shared, so these run one by one.
public class SelectMeTests
{
	static SelectScene Open(int score, int width = 1280, int height = 800)
	{
		// Runs one frame so SelectMe's Start and a first Update have run before any test looks at
		// it.
		var scene = new SelectScene(width, height, score);
		scene.Run(SelectScene.FrameTime);
		return scene;
	}

	[Fact]
	public void OpeningSizesTexturesToTheScreenAndShowsTheScore()
	{
		var select = Open(1000, 1920, 1080).Select;
		// The 256x57 inset the scene gives every texture is scaled per axis: 256 × 1920/1280 = 384
		// wide and 57 × 1080/800 = 76.95 high.
		Assert.Equal(384f, select.ContinueBtn.pixelInset.width, 3);
		Assert.Equal(76.95f, select.ContinueBtn.pixelInset.height, 3);
		Assert.Equal("1000", select.TotalScoreText.text);
		Assert.Equal(48, select.TotalScoreText.fontSize);
		Assert.All(new[] { select.Select, select.Selected, select.NotEnoufghCoins, select.Dino2Coins, select.Dino5Coins }, t => Assert.False(SelectScene.Up(t)));
	}

	[Fact]
	public void BackLoadsTheMenuAndSaysWhereItCameFrom()
	{
		var scene = Open(1000);
		Assert.True(scene.Click("Back"));
		Assert.Equal("Menu", scene.LoadedScene);
		Assert.Equal("Menu", PlayerPrefs.GetString("ComeFrom"));
	}

	[Fact]
	public void NextWalksTheNextCrocodileInAndStaysShutForTwoSeconds()
	{
		var scene = Open(1000);
		// The second Next lands one second after the first, and crocodile 3 still standing at its
		// start spot shows that this second press was ignored.
		Assert.True(scene.Click("Next", 1));
		Assert.True(scene.Click("Next"));
		Assert.Equal(SelectScene.ExitSpot, scene.Croc(1).transform.position);
		Assert.Equal(SelectScene.WalkSpot, scene.Croc(2).transform.position);
		Assert.Equal(SelectScene.StartSpot, scene.Croc(3).transform.position);
		Assert.True(SelectScene.Up(scene.Select.Dino2Coins));
		Assert.False(SelectScene.Up(scene.Select.Dino3Coins));

		// Past crocodile 5 Next does nothing, so one Prev brings crocodile 4 back.
		var last = Open(1000);
		// Each click lets 3.5 seconds pass, so no press falls inside the two-second wait after the
		// one before.
		for (int i = 0; i < 5; i++) last.Click("Next");
		last.Click("Prev");
		Assert.Equal(SelectScene.WalkSpot, last.Croc(4).transform.position);
	}

	[Fact]
	public void PriceTagStaysDownWhenTheScoreReachesTheThreshold()
	{
		var scene = Open(25000);
		scene.Click("Next");
		Assert.False(SelectScene.Up(scene.Select.Dino2Coins));
	}

	[Fact]
	public void PrevRunsTheCrocodileBackInAndTakesDownTheTag()
	{
		var scene = Open(1000);
		scene.Click("Next");
		scene.Click("Prev");
		Assert.Equal(SelectScene.WalkSpot, scene.Croc(1).transform.position);
		Assert.True(scene.Croc(1, "dinoanim").animation.IsPlaying("run"));
		Assert.Equal(SelectScene.ExitSpot, scene.Croc(2).transform.position);
		Assert.False(SelectScene.Up(scene.Select.Dino2Coins));

		// Before crocodile 1 Prev does nothing, so one Next brings crocodile 2 in.
		var first = Open(1000);
		first.Click("Prev");
		first.Click("Next");
		Assert.Equal(SelectScene.WalkSpot, first.Croc(2).transform.position);
	}

	[Fact]
	public void SelectWhenShortWarnsThenOpensTheStoreAndParksTheButtons()
	{
		var scene = Open(1000);
		scene.Click("Next");
		// Only half a second passes, so the warning is checked while it is still up; Run(3) then
		// lets it go down and the store open.
		scene.Click("Select", 0.5f);
		Assert.True(SelectScene.Up(scene.Select.NotEnoufghCoins));
		scene.Run(3);
		Assert.False(SelectScene.Up(scene.Select.NotEnoufghCoins));
		Assert.False(SelectScene.Up(scene.Select.Selected));
		Assert.Equal(new Vector3(0.05f, 0.8f, 0), scene.Select.HomeStore.transform.position);
		Assert.All(scene.Store, t => Assert.True(SelectScene.OnScreen(t)));
		Assert.All(new[] { "Back", "Prev", "Next", "Select", "Continue" }, b => Assert.False(SelectScene.OnScreen(scene.Texture(b))));
	}

	[Fact]
	public void HomeStoreSpringsThePanelBackToWhereStartFoundIt()
	{
		var scene = Open(1000);
		// Positions are taken before the store has ever opened, which is where HomeStore must
		// bring them back to.
		var home = scene.Store.Select(t => t.transform.position).ToArray();
		scene.Click("Next");
		scene.Click("Select");
		Assert.True(scene.Click("HomeStore"));
		Assert.Equal(home, scene.Store.Select(t => t.transform.position));
	}

	[Fact]
	public void SelectThenContinueTakesCrocodileOneToLoading()
	{
		var scene = Open(1000);
		scene.Click("Select");
		Assert.True(SelectScene.Up(scene.Select.Selected));
		scene.Click("Continue");
		Assert.Equal("Loading", scene.LoadedScene);
		Assert.Equal("Croc1", SelectMe.SelectedCroc);
		Assert.Equal("LevelSelection", Loading.LevelToGo);
		Assert.Equal(1000, PlayerPrefs.GetInt("totalscore"));
	}

	[Fact]
	public void ContinueTakesACrocodileAtItsThresholdAndRefusesOnePointBelow()
	{
		var taken = Open(100000);
		taken.Click("Next"); taken.Click("Next"); taken.Click("Next");
		taken.Click("Select");
		taken.Click("Continue");
		Assert.Equal("Croc4", SelectMe.SelectedCroc);
		// The score falling from 100000 to 75000 shows that 25000 was taken off when crocodile 4
		// was taken.
		Assert.Equal(75000, PlayerPrefs.GetInt("totalscore"));

		// Selected, shown for crocodile 1, goes down with the Next presses.
		var refused = Open(99999);
		refused.Click("Select");
		refused.Click("Next"); refused.Click("Next"); refused.Click("Next");
		refused.Click("Select");
		Assert.False(SelectScene.Up(refused.Select.Selected));
		// Continue lies off screen here, so Click returns false without running a frame and no
		// scene loads.
		Assert.False(refused.Click("Continue"));
		Assert.Null(refused.LoadedScene);
		Assert.Null(SelectMe.SelectedCroc);
	}
}
