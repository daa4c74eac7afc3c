// Stand-in for the Moments recorder's saving thread: encodes its own copy of the frames into an
// animated GIF (1/15 s a frame, looping forever) and queues its reports for the main thread.
// Once told to stop it writes no file and queues nothing more.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Formats.Gif;
using SixLabors.ImageSharp.PixelFormats;

namespace Moments
{
	public class Worker
	{
		// GIF delays are in hundredths of a second: 1/15 s is about 7.
		static readonly int FRAME_DELAY = (int)Math.Round(100.0 / Recorder.FRAMES_PER_SECOND);
		static int s_count;

		public volatile bool m_bStopThread;

		readonly object m_lock = new object();
		Recorder m_recorder;
		ConcurrentQueue<Action> m_calls;
		List<Image<Rgba32>> m_frames;
		string m_path;
		int m_id;
		Thread m_thread;

		internal Worker(Recorder recorder, ConcurrentQueue<Action> calls, List<Image<Rgba32>> frames, string path)
		{
			m_recorder = recorder;
			m_calls = calls;
			m_frames = frames;
			m_path = path;
			m_id = ++s_count;
		}

		internal void start()
		{
			m_thread = new Thread(run);
			m_thread.IsBackground = true;
			m_thread.Start();
		}

		/// <summary>Tells the worker to stop and waits until its thread has ended.</summary>
		public void StopThreadSafe()
		{
			lock (m_lock)
			{
				m_bStopThread = true;
			}
			if (m_thread != null && m_thread != Thread.CurrentThread)
				m_thread.Join();
		}

		void run()
		{
			Recorder r = m_recorder;
			int id = m_id;
			string path = m_path;
			try
			{
				post(delegate
				{
					if (r.OnPreProcessingDone != null)
						r.OnPreProcessingDone();
				});
				using (MemoryStream encoded = new MemoryStream())
				{
					using (Image<Rgba32> gif = new Image<Rgba32>(m_frames[0].Width, m_frames[0].Height))
					{
						for (int i = 0; i < m_frames.Count; i++)
						{
							if (m_bStopThread)
								return;
							ImageFrame<Rgba32> frame = gif.Frames.AddFrame(m_frames[i].Frames.RootFrame);
							frame.Metadata.GetGifMetadata().FrameDelay = FRAME_DELAY;
							float percent = (i + 1) / (float)m_frames.Count;
							post(delegate
							{
								if (r.OnFileSaveProgress != null)
									r.OnFileSaveProgress(id, percent);
							});
						}
						gif.Frames.RemoveFrame(0);
						gif.Metadata.GetGifMetadata().RepeatCount = 0;
						gif.SaveAsGif(encoded);
					}
					lock (m_lock)
					{
						if (m_bStopThread)
							return;
						File.WriteAllBytes(path, encoded.ToArray());
						post(delegate
						{
							if (r.OnFileSaved != null)
								r.OnFileSaved(id, path);
						});
					}
				}
			}
			catch (Exception e)
			{
				post(delegate
				{
					UnityEngine.Debug.Log("gif " + path + " not saved: " + e.Message);
				});
			}
			finally
			{
				foreach (Image<Rgba32> frame in m_frames)
					frame.Dispose();
			}
		}

		/// <summary>Queues a call for the main thread, unless stopped; a call still queued when the worker is stopped is dropped.</summary>
		void post(Action call)
		{
			lock (m_lock)
			{
				if (m_bStopThread)
					return;
				m_calls.Enqueue(delegate
				{
					if (!m_bStopThread)
						call();
				});
			}
		}
	}
}
