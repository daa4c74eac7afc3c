/*
 * Drives the GIF recorder through frames. Starting a recording shows a bar with a countdown,
 * progress and a blinking icon. After ten seconds, or on stopAndSave, a worker thread writes the
 * frames as a GIF into the save folder, and a prompt then says where it went. CancelAll is tested
 * both while recording and while saving, and the wait prompt and the GIF drawer are checked on
 * their own. Tests count the GIFs in the folder before and after, and delete the one they made.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using Moments;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.PixelFormats;
using UnityEngine;
using Xunit;

public class RecorderTests
{
	const string SAVE_FOLDER = "/mnt/sdcard/LittleRescueMachine";

	/// <summary>Runs frames, at most for 60 s of real time, until done says so.</summary>
	static void runUntil(Func<bool> done)
	{
		DateTime end = DateTime.Now.AddSeconds(60);
		// Each frame lets the recorder advance; the short sleep gives other threads, such as the
		// saving worker, time between frames.
		while (!done() && DateTime.Now < end)
		{
			Host.RunFrame();
			Thread.Sleep(1);
		}
		// This is checked again so that a 60 s timeout fails the test instead of falling through.
		Assert.True(done());
	}

	/// <summary>The bytes of the GIF saved last, which the test then removes.</summary>
	static byte[] takeNewestGif()
	{
		string newest = null;
		// The newest file by write time is taken as this test's GIF; deleting it keeps the folder
		// count steady for later tests.
		foreach (string file in Directory.GetFiles(SAVE_FOLDER, "*.gif"))
			if (newest == null || File.GetLastWriteTime(file) > File.GetLastWriteTime(newest))
				newest = file;
		byte[] bytes = File.ReadAllBytes(newest);
		File.Delete(newest);
		return bytes;
	}

	static GameObject recorderBar(string part)
	{
		return Play.Find("MenuGUI(Clone)", part);
	}

	[Fact]
	public void RecordingShowsTheBarWithProgressAndTheSecondsLeft()
	{
		Play.Start();

		GameEngine.m_recorder.Record();
		Host.Run(3.5f);

		Assert.True(GameEngine.m_recorder.isRecording());
		Assert.True(recorderBar("Recorder").activeSelf);
		// At 3.5 s into a ten-second recording, 6.5 s are left, shown as 6, and the bar scale is
		// 3.5 / 10 = 0.35.
		Assert.Equal("Recording End in 6", Play.TextOf("MenuGUI(Clone)", "RecorderText").text);
		Assert.InRange(recorderBar("ProgressBar_Recorder").transform.localScale.x, 0.34f, 0.36f);
		Assert.True(recorderBar("ButtonRecordCancel").activeSelf);
		Assert.False(recorderBar("ButtonRecordStart").activeSelf);
		bool icon = recorderBar("RecordingIcon").activeSelf;
		Host.Run(0.25f);
		Assert.NotEqual(icon, recorderBar("RecordingIcon").activeSelf);
	}

	[Fact]
	public void AfterTenSecondsTheRecordingIsSavedAsAGif()
	{
		Play.Start();
		Directory.CreateDirectory(SAVE_FOLDER);
		int gifs = Directory.GetFiles(SAVE_FOLDER, "*.gif").Length;
		GameEngine.m_recorder.Record();

		Host.Run(11f);
		// 11 s of frames passes the ten-second mark; saving then runs off the main thread, so
		// frames continue until the recorder is paused again.
		runUntil(() => GameEngine.m_recorder.isPaused());

		Assert.Equal(gifs + 1, Directory.GetFiles(SAVE_FOLDER, "*.gif").Length);
		using (Image gif = Image.Load(takeNewestGif()))
			Assert.InRange(gif.Frames.Count, 149, 151);
		Assert.False(recorderBar("Recorder").activeSelf);
		Assert.StartsWith("GIF saved to <color=#ffcc00>Photo Album</color>", Play.TextOf("PromptFileSavedGUI(Clone)", "Message").text);
	}

	[Fact]
	public void CancellingStopsTheRecordingOrTheSaveAndHidesTheBar()
	{
		Play.Start();
		GameEngine.m_recorder.Record();
		Host.Run(1f);

		GameEngine.m_recorder.CancelAll();
		Host.RunFrame();
		// Cancelling while recording returns to paused at once, and it stays paused through the
		// next 10 s.
		Assert.True(GameEngine.m_recorder.isPaused());
		Assert.False(recorderBar("Recorder").activeSelf);
		Host.Run(10f);
		Assert.True(GameEngine.m_recorder.isPaused());

		Directory.CreateDirectory(SAVE_FOLDER);
		int gifs = Directory.GetFiles(SAVE_FOLDER, "*.gif").Length;
		GameEngine.m_recorder.Record();
		Host.Run(9f);
		GameEngine.m_recorder.stopAndSave();
		// This waits until the save is under way, so the cancel below hits the saving phase.
		runUntil(() => GameEngine.m_recorder.isSaving());
		// The worker may have written the file before the cancel: the cancel deletes it then.
		SpinWait.SpinUntil(() => Directory.GetFiles(SAVE_FOLDER, "*.gif").Length > gifs, 60000);
		GameEngine.m_recorder.CancelAll();
		Host.RunFrame();

		Assert.True(GameEngine.m_recorder.isPaused());
		Assert.True(GameEngine.m_CameraSecondary.GetComponent<Recorder>().m_workerThread.m_bStopThread);
		Assert.False(recorderBar("Recorder").activeSelf);
		Host.Run(1f);
		// A second later the folder count is back where it started: nothing of the cancelled save
		// is kept.
		Assert.Equal(gifs, Directory.GetFiles(SAVE_FOLDER, "*.gif").Length);
	}

	[Fact]
	public void TheWaitPromptShowsItsTextAndTheSavingProgress()
	{
		Play.Start();

		GameEngine.m_recorder.showWaitForRecordingGUI();
		GameEngine.m_recorder.updateWaitForRecordingProgress();
		Assert.Equal("Please Wait\nExporting <color=#ffcc00>GIF Images</color> ..", Play.TextOf("PromptWaitForRecordingGUI(Clone)", "Message").text);
		Assert.Equal(0f, Play.Find("PromptWaitForRecordingGUI(Clone)", "ProgressBar_Recorder").transform.localScale.x);

		GameEngine.m_recorder.Record();
		Host.Run(0.5f);
		GameEngine.m_recorder.stopAndSave();
		runUntil(() => GameEngine.m_recorder.isPaused());
		takeNewestGif();
		GameEngine.m_recorder.updateWaitForRecordingProgress();
		Assert.Equal(1f, Play.Find("PromptWaitForRecordingGUI(Clone)", "ProgressBar_Recorder").transform.localScale.x);

		GameEngine.m_recorder.hideWaitForRecordingGUI();
		// Unity destroys objects at the end of a frame, so a frame must pass before the prompt is
		// gone.
		Host.RunFrame();
		Assert.Null(Play.Find("PromptWaitForRecordingGUI(Clone)", "Message"));
	}

	[Fact]
	public void AGifIsDrawnFrameByFrameTheRightWayUp()
	{
		Play.Start();
		string path = Path.Combine(Path.GetTempPath(), "drawer-test.gif");
		using (Image<Rgba32> gif = new Image<Rgba32>(2, 2, new Rgba32(0, 0, 255)))
		{
			gif[0, 0] = new Rgba32(255, 0, 0);
			// The GIF has two 2x2 frames: the first blue with a red top-left pixel, the second all
			// green.
			gif.Frames.AddFrame(new Image<Rgba32>(2, 2, new Rgba32(0, 255, 0)).Frames.RootFrame);
			gif.SaveAsGif(path);
		}
		GameObject go = new GameObject("Loading");
		// The object is inactive when the drawer is added, so the drawer's start-up runs only at
		// SetActive(true), after loadingGifPath is set.
		go.SetActive(false);
		AnimatedGIFDrawer drawer = go.AddComponent<AnimatedGIFDrawer>();
		drawer.loadingGifPath = path;

		go.SetActive(true);

		var frames = (System.Collections.Generic.List<Texture2D>)typeof(AnimatedGIFDrawer)
			.GetField("gifFrames", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(drawer);
		Assert.Equal(2, frames.Count);
		// Unity textures count rows from the bottom, so the image's top row becomes texture row 1:
		// red at image (0,0) is read at (0,1).
		Assert.Equal(new Color32(255, 0, 0, 255), frames[0].GetPixel(0, 1));
		Assert.Equal(new Color32(0, 0, 255, 255), frames[0].GetPixel(1, 1));
		Assert.Equal(new Color32(0, 0, 255, 255), frames[0].GetPixel(0, 0));
		Assert.Equal(new Color32(0, 255, 0, 255), frames[1].GetPixel(0, 1));

		Play.Output();
		Host.Run(0.1f);
		string[] draws = Play.Output().Split('\n', StringSplitOptions.RemoveEmptyEntries);
		// Three draws in 0.1 s, with the third repeating the first, show the frames looping.
		Assert.Equal(3, draws.Length);
		Assert.Contains("draw " + frames[0].name + " 2x2 at 0,0", draws);
		Assert.Contains("draw " + frames[1].name + " 2x2 at 0,0", draws);
		Assert.Equal(draws[0], draws[2]);
		File.Delete(path);
	}
}
