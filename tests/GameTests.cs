/*
 * Drives the scripts through Host and the in-memory engine, then checks the object list, the
 * scripts' static fields and the transforms. Each test lays a scene out with Host.Layout, acts for
 * the player with SendMessage and Host.Frame, and reads back what is active with Find and Shown.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
	/// <summary>
	/// xUnit builds a new instance for each test, so this empties the static object list and axes
	/// before every test; Host.Frame empties the keys itself.
	/// </summary>
	public GameTests()
	{
		GameObject.scene.Clear();
		Input.axes.Clear();
	}

	static GameObject Find(string name) => GameObject.Find(name);
	static void Send(string name, string method = "OnMouseDown") => Find(name).SendMessage(method);
	/// <summary>
	/// Keeps the names that have an active object, in the order given: podskazka net with only
	/// podskazka active gives podskazka, and no match gives an empty string.
	/// </summary>
	static string Shown(string names) => string.Join(" ", names.Split(' ').Where(n => Find(n) != null));

	static void Move(float horizontal)
	{
		Input.axes["Horizontal"] = horizontal;
		Host.Frame();
	}

	[Fact]
	public void PlayLoadsTheRoomAndDisablesExitAndZvuk()
	{
		Host.Layout(0);
		GameObject play = Find("Play");
		Send("Play");
		Assert.Equal(1, SceneManager.loaded);
		Assert.False(play.GetComponent<Exit>().enabled);
		Assert.False(play.GetComponent<Zvuk>().enabled);
	}

	[Fact]
	public void QuitQuits()
	{
		Host.Layout(0);
		Send("Quit");
		Assert.True(Application.quitted);
	}

	[Fact]
	public void EscapeDestroysPlayerAndMusicAndLoadsTheMenu()
	{
		Host.Layout(1);
		Input.keys.Add("escape");
		Host.Frame();
		Assert.Equal("", Shown("Player lvlsound"));
		Assert.Equal(0, SceneManager.loaded);
	}

	[Fact]
	public void AxesMoveThePlayer()
	{
		Host.Layout(1);
		Input.axes["Vertical"] = -1;
		Move(0.5f);
		// One frame moves the body by velocity times 0.02, so (25, -50) puts the player at (0.5,
		// -1) from the origin.
		Assert.Equal(new Vector2(25, -50), Find("Player").GetComponent<Rigidbody2D>().velocity);
		Assert.Equal(new Vector3(0.5f, -1, 0), Find("Player").transform.position);
	}

	[Fact]
	public void PlayerFacesItsWayAndAnimates()
	{
		Host.Layout(1);
		Transform player = Find("Player").transform;
		Move(-0.5f);
		Assert.Equal(0.5f, player.GetComponent<Animator>().GetFloat("Speed"));
		Assert.Equal(-1, player.localScale.x);
		Move(0);
		Assert.Equal(-1, player.localScale.x);
		Move(1);
		Assert.Equal(1, player.localScale.x);
	}

	[Fact]
	public void CameraKeepsItsOffsetToThePlayer()
	{
		Host.Layout(1);
		Move(0.5f);
		// The camera starts at (0, 0, -10) with the player at the origin, so a 0.5 step must leave
		// it at (0.5, 0, -10).
		Assert.Equal(new Vector3(0.5f, 0, -10), Find("Camera").transform.position);
	}

	[Fact]
	public void HintShowsPodskazkaAndHidesNet()
	{
		Host.Layout(1);
		Send("Hint");
		Assert.Equal("podskazka", Shown("podskazka net"));
	}

	[Fact]
	public void MagnifierShowsTheFirstFourPieces()
	{
		Host.Layout(1);
		Send("Lupa");
		Assert.Equal("lupPred1 lupPred2 lupPred3 lupPred4", Shown("lupPred1 lupPred2 lupPred3 lupPred4 lupPred5 lupPred6 lupPred7 lupPred8 lup"));
	}

	[Fact]
	public void DeistShowsOnlyWhileTheCursorIsOverTheTable()
	{
		Host.Layout(1);
		Send("Table", "OnMouseOver");
		Assert.NotNull(Find("deist"));
		Send("Table", "OnMouseExit");
		Assert.Null(Find("deist"));
	}

	[Fact]
	public void YarnBallSetsBAndTurnsTheHandle()
	{
		Host.Layout(1);
		// The asserts expect each click to step Ruchka.c 1, 2, 3 and back to 1, and to leave 5 as
		// it is.
		Ruchka.c = 1;
		Send("Clubok");
		Assert.Equal(2, Clubki.b);
		Assert.Equal("clubok2 clubok3", Shown("clubok1 clubok2 clubok3 dest1 dest2"));
		Assert.Equal(2, Ruchka.c);
		Send("Clubok");
		Assert.Equal(3, Ruchka.c);
		Send("Clubok");
		Assert.Equal(1, Ruchka.c);
		Ruchka.c = 5;
		Send("Clubok");
		Assert.Equal(5, Ruchka.c);
	}

	[Fact]
	public void OnlyTheThirdKeyOpensTheDoorToSceneTwo()
	{
		Cluchi.b = 3;
		Host.Layout(1);
		Assert.Equal(1, Cluchi.b);
		Send("Key3");
		Send("Door");
		Assert.Equal(2, SceneManager.loaded);
		// No load comes before this second layout, so the first layout's objects stay ahead in the
		// list and are what Find returns; Host.scene is now 2.
		Host.Layout(2);
		Send("Key2");
		Send("Door");
		Assert.Equal(1, SceneManager.loaded);
	}

	[Fact]
	public void HandleShowsQuestionCUntilItMatchesTheYarnBall()
	{
		const string handle = "vopros1 vopros2 vopros3 ruchka Exit Win";
		Host.Layout(1);
		Clubki.b = 0;
		Ruchka.c = 2;
		Send("Ruchka");
		Assert.Equal("vopros2 ruchka", Shown(handle));
		Ruchka.c = 7;
		Send("Ruchka");
		Assert.Equal("vopros2 ruchka", Shown(handle));
		Clubki.b = Ruchka.c = 3;
		Send("Ruchka");
		Assert.Equal("Exit Win", Shown(handle));
	}

	[Fact]
	public void PlayerCameraAndPlayOutliveALoad()
	{
		Host.Layout(0);
		Send("Play");
		Host.Layout(1);
		Send("Door");
		// Layout(1) is called by hand, as Main would after the load; the assert then expects only
		// these four, in creation order, to remain after the Door click.
		Assert.Equal("Play Player Camera lvlsound", string.Join(" ", GameObject.scene.Select(g => g.name)));
	}

	[Fact]
	public void LevelMusicIsMadeOnceAndKept()
	{
		Host.Layout(1);
		GameObject music = Find("lvlsound");
		Send("Door");
		Host.Layout(1);
		Assert.Same(music, Find("lvlsound"));
		Assert.Single(GameObject.scene, g => g.name == "lvlsound");
	}
}
