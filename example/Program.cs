// Does Unity's part for the select screen: builds the scene that SelectMe's fields name, runs its
// frames, clicks its buttons and prints what happened.
//   dotnet run --project example -- SCORE BUTTON...   (Next, Prev, Select, Continue, Back or HomeStore)
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class SelectScene
{
	public const float FrameTime = 0.05f;
	public static readonly Vector3 WalkSpot = new Vector3(0, 0, 0), StartSpot = new Vector3(10, 0, 0), ExitSpot = new Vector3(-10, 0, 0);
	public static readonly string[] StoreParts = { "HomeStore", "NoAdds", "UnlockCrocs", "UnlockCnL", "Buy1", "Buy2", "Buy3", "TitleStore" };
	static readonly string[] Shown = { "Select", "Selected", "NotEnoufghCoins", "Dino2Coins", "Dino3Coins", "Dino4Coins", "Dino5Coins" };
	static readonly Dictionary<string, string> Buttons = new Dictionary<string, string> { ["Next"] = "NextButton", ["Prev"] = "PrevButton", ["Continue"] = "ContinueBtn", ["Select"] = "Select", ["Back"] = "Back", ["HomeStore"] = "HomeStore" };
	// Each on-screen GUITexture's spot, as viewport fractions, no two overlapping on a 1280x800 screen.
	// The store panel is parked off to the right until the store opens.
	static readonly Dictionary<string, Vector3> Spots = new Dictionary<string, Vector3>
	{
		["Back"] = new Vector3(0.02f, 0.02f, 0), ["TotalScoreTexture"] = new Vector3(0.8f, 0.9f, 0),
		["PrevButton"] = new Vector3(0.05f, 0.45f, 0), ["NextButton"] = new Vector3(0.88f, 0.45f, 0),
		["Select"] = new Vector3(0.4f, 0.1f, 0), ["Selected"] = new Vector3(0.4f, 0.2f, 0), ["ContinueBtn"] = new Vector3(0.75f, 0.05f, 0),
		["NotEnoufghCoins"] = new Vector3(0.4f, 0.6f, 0), ["SelectDino"] = new Vector3(0.35f, 0.75f, 0),
		["Dino2Coins"] = new Vector3(0.1f, 0.3f, 0), ["Dino3Coins"] = new Vector3(0.1f, 0.2f, 0),
		["Dino4Coins"] = new Vector3(0.7f, 0.3f, 0), ["Dino5Coins"] = new Vector3(0.7f, 0.2f, 0),
	};

	public readonly SelectMe Select;
	public string LoadedScene;

	/// <summary>
	/// A new run of the game on a screen of that size, with score saved as "totalscore", showing the
	/// select scene; no frame has run yet.
	/// </summary>
	public SelectScene(int width, int height, int score)
	{
		PlayerLoop.Clear();
		PlayerPrefs.DeleteAll();
		SelectMe.SelectedCroc = Loading.LevelToGo = null;
		Screen.width = width;
		Screen.height = height;
		PlayerPrefs.SetInt("totalscore", score);
		var camera = new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
		new GameObject("AdsManager").AddComponent<OBMENOAdsManager>();
		Select = new GameObject("SelectMe").AddComponent<SelectMe>();
		Select.MyCamera = camera;
		Select.TotalScoreText = new GameObject("TotalScoreText").AddComponent<GUIText>();
		int parked = 0;
		foreach (var field in typeof(SelectMe).GetFields().Where(f => f.FieldType == typeof(GUITexture)))
		{
			var spot = Spots.TryGetValue(field.Name, out var onScreen) ? onScreen : new Vector3(2 + parked++, 0.5f, 0);
			var texture = Place(field.Name, spot).AddComponent<GUITexture>();
			texture.pixelInset = new Rect(0, 0, 256, 57);
			field.SetValue(Select, texture);
		}
		for (int i = 1; i <= 5; i++)
		{
			Set("dino" + i, Place("dino" + i, i == 1 ? WalkSpot : StartSpot));
			Set("dinoanim" + i, Place("dinoanim" + i, WalkSpot));
			Croc(i, "dinoanim").AddComponent<Animation>();
			Set(i <= 3 ? $"dino{i}pos" : $"dinopos{i}", WalkSpot);
			Set($"dino{i}outpos", ExitSpot);
		}
	}

	static GameObject Place(string name, Vector3 position) => new GameObject(name) { transform = { position = position } };

	void Set(string field, object value) => typeof(SelectMe).GetField(field).SetValue(Select, value);

	public GameObject Croc(int i, string field = "dino") => (GameObject)typeof(SelectMe).GetField(field + i).GetValue(Select);

	public GUITexture Texture(string name) => (GUITexture)typeof(SelectMe).GetField(Buttons.GetValueOrDefault(name, name)).GetValue(Select);

	public IEnumerable<GUITexture> Store => StoreParts.Select(Texture);

	public static bool OnScreen(GUITexture texture)
	{
		var rect = texture.GetScreenRect();
		return new Rect(0, 0, Screen.width, Screen.height).Contains(Centre(rect));
	}

	static Vector3 Centre(Rect rect) => new Vector3(rect.x + rect.width / 2, rect.y + rect.height / 2, 0);

	/// <summary>
	/// Lets that many seconds of frames pass, fewer once a scene loads; a click is down in the first.
	/// </summary>
	public void Run(float seconds, Vector3? click = null)
	{
		for (float passed = 0; passed < seconds && LoadedScene == null; passed += FrameTime, click = null)
			LoadedScene = PlayerLoop.Frame(FrameTime, click);
	}

	/// <summary>
	/// Clicks the centre of a button's screen rect and lets the seconds pass; false when it lies off screen.
	/// </summary>
	public bool Click(string button, float seconds = 3.5f)
	{
		var texture = Texture(button);
		if (!OnScreen(texture))
			return false;
		Run(seconds, Centre(texture.GetScreenRect()));
		return true;
	}

	public static bool Up(GUITexture texture) => texture.gameObject.activeInHierarchy && texture.enabled;

	string Where(GameObject croc)
	{
		var at = croc.transform.position;
		return at == WalkSpot ? "walk spot" : at == ExitSpot ? "exit spot" : at == StartSpot ? "start spot" : at.ToString();
	}

	public string State()
	{
		var store = Store.Count(OnScreen);
		return string.Join(" | ",
			string.Join(", ", Enumerable.Range(1, 5).Select(i => $"croc{i} {Where(Croc(i))}")),
			"up: " + string.Join(" ", Shown.Where(name => Up(Texture(name)))),
			"store panel " + (store == 0 ? "off screen" : store == StoreParts.Length ? "on screen" : "moving"),
			"off screen: " + string.Join(" ", Buttons.Keys.Where(name => !OnScreen(Texture(name)))),
			$"score text \"{Select.TotalScoreText.text}\" size {Select.TotalScoreText.fontSize}",
			"totalscore " + PlayerPrefs.GetInt("totalscore"));
	}

	public static int Main(string[] args)
	{
		if (args.Length == 0 || !int.TryParse(args[0], out int score))
		{
			Console.Error.WriteLine("usage: SCORE BUTTON...   (Next, Prev, Select, Continue, Back or HomeStore)");
			return 2;
		}
		var scene = new SelectScene(1280, 800, score);
		scene.Run(FrameTime);
		Console.WriteLine("opened: " + scene.State());
		foreach (var button in args.Skip(1))
		{
			if (!Buttons.ContainsKey(button))
				Console.WriteLine(button + " is no button");
			else if (!scene.Click(button))
				Console.WriteLine(button + " lies off screen and can't be clicked");
			else if (scene.LoadedScene != null)
			{
				Console.WriteLine($"scene {scene.LoadedScene} | SelectedCroc {SelectMe.SelectedCroc} | LevelToGo {Loading.LevelToGo} | totalscore {PlayerPrefs.GetInt("totalscore")} | ComeFrom {PlayerPrefs.GetString("ComeFrom")}");
				return 0;
			}
			else
				Console.WriteLine($"after {button}: " + scene.State());
		}
		return 0;
	}
}
