using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
	public GameTests()
	{
		GameObject.scene.Clear();
		Input.axes.Clear();
	}

	static GameObject Find(string name) => GameObject.Find(name);
	static void Send(string name, string method = "OnMouseDown") => Find(name).SendMessage(method);
	static string Shown(string names) => string.Join(" ", names.Split(' ').Where(n => Find(n) != null));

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
}
