using UnityEngine;
using Xunit;

/// <summary>
/// One test a job of ../shared/jobs.md, numbered as there.
/// </summary>
public class JobTests : Scene
{
	[Fact]
	public void Job9_LevelFinishSavesTheLevelShowsThePanelsAndFreezesAfterThreeSeconds()
	{
		GameObject finish = new GameObject("finish");
		toqqus script = finish.AddComponent<toqqus>();
		script.maz = new GameObject("maz");
		script.res = new GameObject("res");
		script.men = new GameObject("men");
		script.kec = new GameObject("kec");
		script.son = new GameObject("son");
		script.swit = new GameObject("swit");
		// As an earlier finish leaves them.
		Time.timeScale = 0.5f;
		AudioListener.pause = true;

		Engine.Frame(1);
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
		Assert.False(script.maz.activeSelf || script.res.activeSelf || script.men.activeSelf || script.kec.activeSelf);

		Engine.Send(finish, "OnTriggerEnter", Body("Nose Sphere"));
		Assert.Equal(1, PlayerPrefs.GetInt("SavedLevel1"));
		Assert.True(script.maz.activeSelf && script.res.activeSelf && script.men.activeSelf && script.kec.activeSelf);
		Assert.False(script.son.activeSelf || script.swit.activeSelf);

		Engine.Frame(2);
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
		Engine.Frame(1);
		Assert.Equal(0, Time.timeScale);
		Assert.True(AudioListener.pause);
	}
}
