/*
 * Checks the sound code. Music tracks and effect clips arrive over several frames after start. A
 * loader list fills one slot per frame and leaves a failed load empty. Button sounds use a random
 * pitch, and collisions play a crash whose volume follows the hit's speed. With effects off, none
 * of them make a sound.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class SoundTests
{
	[Fact]
	public void TheLoaderFillsTheTracksInOrderAndEveryClipOverSeveralFrames()
	{
		Play.Start();
		// Right after start only one track is loaded, and later clips are still null.
		Assert.Single(GameEngine.m_musicBGMSystem.m_soundTracks);
		Assert.Null(GameEngine.m_audioSystem.m_audioSaveCompleted);

		Host.Run(1f);

		string[] tracks = { "1_Cheerful", "2_MajorTroll", "3_MajorTroll_Improvisational", "4_MinorTroll", "5_MinorTroll_Sad" };
		Assert.Equal(tracks, GameEngine.m_musicBGMSystem.m_soundTracks.ConvertAll(clip => clip.name).ToArray());
		Assert.Equal("attach", GameEngine.m_audioSystem.m_audioControllerButtonInput.name);
		Assert.Equal("save_completed", GameEngine.m_audioSystem.m_audioSaveCompleted.name);
		Assert.Equal("buy", GameEngine.m_audioMoneySystem.m_audioBuyWithCoins.name);
		Assert.Equal("mission_complete", GameEngine.m_missionCompleteBGMSystem.m_audioAllMissionsCompleted.name);
		Assert.Equal("kitty_2", GameEngine.m_environmentSoundSystem.m_environment_effects_cat_2.name);
	}

	[Fact]
	public void AListLoadsOneClipAFrameIntoItsSlots()
	{
		Play.Start();
		AsyncResourcesLoader loader = new GameObject("Loader").AddComponent<AsyncResourcesLoader>();
		loader.Init();
		loader.addResourcesFileFromListTyped("Audio/undo", null);
		loader.addResourcesFileFromListTyped("Audio/missing", null);
		loader.addResourcesFileFromListTyped("Audio/whale_3", null);

		// StartCoroutine runs the coroutine up to its first yield at once, so the first slot is
		// already filled while the third waits for a later frame.
		loader.StartCoroutine(loader.beginAsyncLoad());
		Assert.Equal("undo", loader.m_buffers[0].name);
		Assert.Null(loader.m_buffers[2]);

		Play.Output();
		Host.Run(0.1f);
		// The missing file leaves its slot null but does not stop the clip after it from loading.
		Assert.Null(loader.m_buffers[1]);
		Assert.Equal("whale_3", loader.m_buffers[2].name);
		string output = Play.Output();
		Assert.Contains("log Audio/undo, undo", output);
		// A failed load still logs its path, with an empty name after the comma.
		Assert.Contains("log Audio/missing, \n", output);
	}

	[Fact]
	public void ButtonSoundsPlayWithARandomPitchUnlessEffectsAreOff()
	{
		Play.Start();
		Play.Output();

		GameEngine.m_audioSystem.playButtonClick();
		GameEngine.m_audioSystem.playButtonClose();

		string output = Play.Output();
		Match click = Regex.Match(output, "sound button_click pitch ([0-9.]+) volume 1.00");
		Assert.True(click.Success);
		float pitch = float.Parse(click.Groups[1].Value, CultureInfo.InvariantCulture);
		// Only the range of the pitch is checked, since it is random.
		Assert.InRange(pitch, 0.5f, 1.5f);
		Assert.Contains("sound button_close pitch", output);

		GameEngine.m_bAudioEffect = false;
		GameEngine.m_audioSystem.playButtonClick();
		GameEngine.m_audioSystem.playSaveCompleted();
		Assert.Equal(string.Empty, Play.Output());
	}

	[Fact]
	public void AHitFasterThanTwentyPlaysTheCrashAtItsSpeed()
	{
		Play.Start();
		GameObject box = new GameObject("Box");
		box.AddComponent<AudioSource>();
		AudioColliderSystem collider = box.AddComponent<AudioColliderSystem>();
		collider.audioCrash = Resources.Load<AudioClip>("Audio/collision");
		Play.Output();

		box.SendMessage("OnCollisionEnter", new Collision(new Vector3(18f, 24f, 0f)));
		// (18, 24, 0) has length 30, and the expected volume 1.50 equals 30 / 20.
		Assert.Matches("sound collision pitch [0-9.]+ volume 1.50", Play.Output());

		// A length of exactly 20 plays nothing, so only hits above 20 sound; the louder hit after
		// it plays nothing because effects are off.
		box.SendMessage("OnCollisionEnter", new Collision(new Vector3(0f, 20f, 0f)));
		GameEngine.m_bAudioEffect = false;
		box.SendMessage("OnCollisionEnter", new Collision(new Vector3(0f, 30f, 0f)));
		Assert.Equal(string.Empty, Play.Output());
	}
}
