using UnityEngine;
using Xunit;

// SelectMe driven through the example's scene; the engine's state is shared, so these run one by one.
public class SelectMeTests
{
	static SelectScene Open(int score, int width = 1280, int height = 800)
	{
		var scene = new SelectScene(width, height, score);
		scene.Run(SelectScene.FrameTime);
		return scene;
	}

	[Fact]
	public void OpeningSizesTexturesToTheScreenAndShowsTheScore()
	{
		var select = Open(1000, 1920, 1080).Select;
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
}
