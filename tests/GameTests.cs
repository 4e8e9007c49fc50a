/*
 * Drives the game through Host as a text console would. The static constructor captures console
 * output and loads the scene once. Run clears the capture, feeds each line to Host.Do and returns
 * what was printed. All tests share that scene, the clock and static state such as
 * Application.platform and AppStore.purchased, so the Map2 test puts those back.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests {
	
	static StringWriter output = new StringWriter();
	
	static GameTests() {
		Console.SetOut(output);
		Host.Load();
	}
	
	static string Run(params string[] lines) {
		output.GetStringBuilder().Clear();
		foreach (string line in lines) {
			Host.Do(line);
		}
		return output.ToString();
	}
	
	[Fact]
	public void SceneObjectIsHeardAgainAfterASecondButTheAudienceNever() {
		GameObject audience = GameObject.all.Find(o => o.name == "Audience");
		Assert.Equal("hitSource plays treeSound\nhitSource plays audienceSound\n", Run("Tree", "Tree", "Audience", "Audience"));
		Assert.DoesNotContain("hitSource", Run("0.9", "Tree", "Audience"));
		// After "0.9" the tree is still silent; "0.2" more makes 1.1 s in all, so the tree is
		// heard again while the audience stays silent.
		Assert.EndsWith("hitSource plays treeSound\n", Run("0.2", "Tree", "Audience"));
		Assert.True(audience.GetComponent<Collider>().isTrigger);
		Assert.False(audience.GetComponent<Animation>().isPlaying);
	}
	
	[Fact]
	public void PilotWalksAndEveryContactIsAHit() {
		Transform pilot = GameObject.all.Find(o => o.name == "Pilot").transform;
		float z = pilot.position.z;
		Assert.Equal("hitSource plays pilotClip\nhitSource plays pilotClip\n", Run("Pilot", "Pilot"));
		Run("1");
		// Ten frames of 0.1 s move the pilot 2 units forward.
		Assert.Equal(z + 2, pilot.position.z, 3);
		pilot.gameObject.GetComponent<PilotScript>().direction = PilotScript.Direction.kRight;
		Run("1");
		Assert.Equal(2, pilot.position.x, 3);
	}
	
	[Fact]
	public void GoatSoundComesAndMusicPlaysOnceUntilStopped() {
		SoundManager sounds = SoundManager.SharedController();
		Run("5");
		sounds.PlayGoatMove();
		sounds.PlayGoatMove();
		Assert.Equal("effectsSource plays goatSounds\nmusicSource plays music\n", output.ToString());
		sounds.StopGoatMove();
		Assert.False(sounds.musicSource.isPlaying);
	}
	
	[Fact]
	public void MenuButtonsLoadLevelsAndAskTheServices() {
		Assert.Equal("level Map1Scene\nad asked for\nlevel Map1Scene\nlevel MainMenuScene\nleaderboard asked for\nrestored 0 purchases\n", Run("Map1Button", "RestartButton", "HomeButton", "GameCenterButton", "RestoreButton"));
	}
	
	[Fact]
	public void Map2ButtonOpensMap2OnlyOnceBought() {
		Run("Map2Button");
		Application.platform = RuntimePlatform.IPhonePlayer;
		Host.Do("Map2Button");
		AppStore.purchased.Add("map2");
		Host.Do("Map2Button");
		AppStore.purchased.Clear();
		Application.platform = RuntimePlatform.Android;
		// Host.Do is called directly, so the output keeps all three answers: Android opens the
		// store page, iPhone without map2 asks to buy it, and iPhone with map2 loads the map.
		Assert.Equal("open market://details?id=com.example.pro\npurchase of map2 asked for\nlevel Map2Scene\n", output.ToString());
	}
}
