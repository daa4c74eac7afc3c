// Stand-in for the Moments GIF recorder: a component beside a camera that keeps frames in memory
// while recording and saves them as one animated GIF on a worker thread. The stand-in camera
// renders nothing, so each frame is blank, of the camera's size, in its background colour. The
// worker's reports are queued and run on the main thread by Update.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.PixelFormats;
using UnityEngine;

namespace Moments
{
	public enum RecorderState
	{
		Recording,
		Paused,
		PreProcessing,
		Saving,
		SavedComplete
	}

	public class Recorder : MonoBehaviour
	{
		internal const int FRAMES_PER_SECOND = 15;
		const float FRAME_TIME = 1f / FRAMES_PER_SECOND;

		public RecorderState State = RecorderState.Paused;
		public string SaveFolder;
		public Action OnPreProcessingDone;
		public Action<int, float> OnFileSaveProgress;
		public Action<int, string> OnFileSaved;
		public Worker m_workerThread;

		List<Image<Rgba32>> m_frames = new List<Image<Rgba32>>();
		ConcurrentQueue<Action> m_mainThreadCalls = new ConcurrentQueue<Action>();
		float m_nextFrameTime;

		public void Record()
		{
			State = RecorderState.Recording;
			m_nextFrameTime = Time.time;
		}

		/// <summary>Stops taking frames; the frames taken so far are kept.</summary>
		public void Pause()
		{
			State = RecorderState.Paused;
		}

		/// <summary>Writes the frames to "SaveFolder/fileName.gif" on a new worker thread.</summary>
		public void Save(string fileName)
		{
			State = RecorderState.PreProcessing;
			// A GIF needs at least one frame.
			if (m_frames.Count == 0)
				m_frames.Add(takeFrame());
			List<Image<Rgba32>> copy = new List<Image<Rgba32>>();
			foreach (Image<Rgba32> frame in m_frames)
				copy.Add(frame.Clone());
			string path = Path.GetFullPath(Path.Combine(SaveFolder ?? string.Empty, fileName + ".gif"));
			m_workerThread = new Worker(this, m_mainThreadCalls, copy, path);
			m_workerThread.start();
		}

		public void FlushMemory()
		{
			foreach (Image<Rgba32> frame in m_frames)
				frame.Dispose();
			m_frames.Clear();
		}

		void Update()
		{
			Action call;
			while (m_mainThreadCalls.TryDequeue(out call))
				call();
			if (State != RecorderState.Recording)
				return;
			// A tenth of a frame's slack keeps float rounding of the clock from skipping a frame.
			if (Time.time < m_nextFrameTime - FRAME_TIME * 0.1f)
				return;
			m_frames.Add(takeFrame());
			m_nextFrameTime += FRAME_TIME;
			if (m_nextFrameTime <= Time.time)
				m_nextFrameTime = Time.time + FRAME_TIME;
		}

		Image<Rgba32> takeFrame()
		{
			Camera cam = GetComponent<Camera>();
			Color32 c = cam.backgroundColor;
			return new Image<Rgba32>(cam.pixelWidth, cam.pixelHeight, new Rgba32(c.r, c.g, c.b, c.a));
		}
	}
}
