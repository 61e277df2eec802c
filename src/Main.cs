/*
 * Provides an empty virtual UIEvent hook for subclasses and a coroutine that saves a screen
 * rectangle as a PNG in a Screens folder under Application.dataPath.
 */
using UnityEngine;
using System.Collections;
using System;
using System.IO;

public class Main : MonoBehaviour {
	public virtual void UIEvent(int UIelement, float value){
	}

	/// <summary>
	/// Must be started with StartCoroutine, since it waits for the end of the frame before reading
	/// pixels.
	/// </summary>
	public IEnumerator ScreenToPNG(Rect screenshotDimensions){
		// We should only read the screen buffer after rendering is complete
		yield return new WaitForEndOfFrame();
		
		// Create a texture the size of the capture area, RGB24 format
		Texture2D tex = new Texture2D((int)screenshotDimensions.width, (int)screenshotDimensions.height, TextureFormat.RGB24, false);
		tex.ReadPixels(screenshotDimensions, 0, 0);
		tex.Apply();
		
		// Encode texture into PNG
		byte[] bytes = tex.EncodeToPNG();
		Destroy(tex);
		int nextIndex = 0;
		int fileIndex = 0;
		try{
			if (!Directory.Exists(Application.dataPath + "/Screens/")){
				Directory.CreateDirectory(Application.dataPath + "/Screens/");
			}
		}catch(IOException ex){
			Debug.LogError(ex.Message);
		}
		string[] filePaths = Directory.GetFiles(Application.dataPath + "/Screens/", "*.png");
		foreach(string str in filePaths){
			// Takes the last path segment after '/' and keeps the text before its first dot.
			string shortenedString = str.Split("/"[0])[str.Split("/"[0]).Length - 1];
			shortenedString = shortenedString.Substring(0, shortenedString.IndexOf(".", StringComparison.CurrentCulture));
			// Files whose names are not numbers are ignored. For example, 0.png, 3.png and
			// shot.png give nextIndex 4, and an empty folder gives 0.png.
			if (int.TryParse(shortenedString, out fileIndex)){
				if (fileIndex >= nextIndex){
					nextIndex = fileIndex + 1;
				}
			}
		}
		
		File.WriteAllBytes(Application.dataPath + "/Screens/" + nextIndex + ".png", bytes);
		Debug.Log("saved to " + Application.dataPath + "/Screens/" + nextIndex + ".png");
	}
}
