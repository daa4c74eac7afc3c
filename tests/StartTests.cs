/*
 * Checks what the first frame shows: the news screen, a signed-in user and music still loading. It
 * also checks that closing the news plays the close sound and moves to the level selection on the
 * next frame.
 */
using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void StartShowsTheNewsSignsInAndLoadsTheSoundsOverFrames()
	{
		Play.Start();

		string output = Play.Output();
		Assert.Contains("text AnnouncementGUI(Clone)/Title: News (v 1.3.9)", output);
		Assert.Contains("text AnnouncementGUI(Clone)/Content: New <color=#ffcc00>Secrets</color>", output);
		Assert.True(Social.localUser.authenticated);
		// Only part of the music is loaded on the first frame; a second of frames brings all five
		// tracks.
		Assert.True(GameEngine.m_musicBGMSystem.m_soundTracks.Count < 5);

		Host.Run(1f);
		Assert.Equal(5, GameEngine.m_musicBGMSystem.m_soundTracks.Count);
		Assert.Equal("park5", GameEngine.m_environmentSoundSystem.m_environment_effects_park_5.name);
	}

	[Fact]
	public void QuittingTheNewsRemovesItAndShowsTheLevelSelection()
	{
		Play.Start();
		Play.Output();

		Play.Find<AnnouncementButtonEvents>().OnClickQuit();
		// The frame is needed before the closed news is gone from the scene.
		Host.RunFrame();

		Assert.Null(Play.Find("AnnouncementGUI(Clone)", "Title"));
		Assert.NotNull(Play.Find<Camera>());
		Assert.Same(GameEngine.m_statePreLevelSelection, GameEngine.m_stateMachine.m_currentState);
		Assert.True(Play.Find("LevelSelectionGUI(Clone)", "LevelSelectionGUI(Clone)").activeSelf);
		Assert.Equal("Country Road", Play.TextOf("LevelSelectionGUI(Clone)", "WorldName").text);
		Assert.Contains("sound button_close", Play.Output());
	}
}
