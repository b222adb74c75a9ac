/*
 * Counts each trigger contact with an object tagged human, destroys that object, and shows the
 * count as a red on-screen label. Start loads the stored best from PlayerPrefs, and OnGUI writes
 * the count back once it passes that best.
 */
using System;
using UnityEngine;

[Serializable]
public class SaveHuman : MonoBehaviour
{
	public  int score;

	public  Font font;

	public  int savedhuman;

	public  string highScoreSavedHuman =  "0";

	public virtual void OnTriggerEnter ( Collider other )
	{
		UnityEngine.Debug.Log ("OnTriggerEnter() was called");
		if (other.tag == "human")
		{
			UnityEngine.Debug.Log ("Human saved");
			score++;
			UnityEngine.Debug.Log("Score is now" + score);
			UnityEngine.Object.Destroy (other.gameObject);
		}
	}

	public virtual void Start ()
	{
		// highScoreSavedHuman is the PlayerPrefs key, not a score; a missing key yields 0.
		savedhuman = PlayerPrefs.GetInt (highScoreSavedHuman, 0);
	}

	public virtual void OnGUI ()
	{
		GUI.color = Color.red;
		GUILayout.Label ("No. of human Saved: " + score);
		if (score > savedhuman)
		{
				PlayerPrefs.SetInt (highScoreSavedHuman, score);
				PlayerPrefs.Save ();
		}
	}
}
