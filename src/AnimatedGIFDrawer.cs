/*
 * Loads a GIF file in Awake with System.Drawing and converts each frame, pixel by pixel, into a
 * Unity texture. OnGUI then draws one of those textures at drawPosition, picking the frame from
 * the global frame counter.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

public class AnimatedGIFDrawer : MonoBehaviour {
	public string loadingGifPath;
	public Vector2 drawPosition;
	public float speed = 1;
	
	private List<Texture2D> gifFrames = new List<Texture2D>();
	
	private void Awake () {
		// loadingGifPath must be set before Awake runs. All frames are decoded once, up front.
		Image gifImage = Image.FromFile(loadingGifPath);
		FrameDimension dimension = new FrameDimension(gifImage.FrameDimensionsList[0]);
		int frameCount = gifImage.GetFrameCount(dimension);
		for (int i = 0; i < frameCount; i++) {
			gifImage.SelectActiveFrame(dimension, i);
			// Each frame is drawn at the origin onto a new bitmap of the full GIF size, and that
			// bitmap's pixels are then copied.
			Bitmap frame = new Bitmap(gifImage.Width, gifImage.Height);
			using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(frame)) graphics.DrawImage(gifImage, System.Drawing.Point.Empty);
			
			Texture2D frameTexture = new Texture2D(frame.Width, frame.Height);
			for (int x = 0; x < frame.Width; x++) {
				for (int y = 0; y < frame.Height; y++) {
					System.Drawing.Color sourceColor = frame.GetPixel(x, y);
					// GDI+ row 0 is the top and texture row 0 the bottom, so rows are flipped
					// (y becomes Height-1-y). Columns are copied in the same order.
					frameTexture.SetPixel(x, frame.Height-1 - y, new Color32(sourceColor.R, sourceColor.G, sourceColor.B, sourceColor.A));
				}
			}
			frameTexture.Apply();
			gifFrames.Add(frameTexture);
			frame.Dispose();
		}
		gifImage.Dispose();
	}
	
	private void OnGUI () {
		// The frame index is (int)(Time.frameCount * speed) modulo the frame count. For example,
		// with speed 0.5, frame count 7 and 4 frames, (int)3.5 = 3, so frame 3 is drawn. Every
		// frame is drawn at the size of the first frame.
		GUI.DrawTexture(new Rect(drawPosition.x, drawPosition.y, gifFrames[0].width, gifFrames[0].height), gifFrames[(int)(Time.frameCount * speed) % gifFrames.Count]);
	}
}
