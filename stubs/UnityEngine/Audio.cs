// Stand-in for the Unity engine, not its code: sound with no device. Each sound played is logged
// and recorded in AudioSource.played.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		/// <summary>Every sound played since the scene began: the source (null for PlayClipAtPoint) and the clip.</summary>
		public static readonly List<(AudioSource source, AudioClip clip)> played = new List<(AudioSource, AudioClip)>();

		public AudioClip clip { get; set; }

		public void Play() => Record(this, clip);

		public void PlayOneShot(AudioClip clip, float volumeScale) => Record(this, clip);

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Record(null, clip);

		private static void Record(AudioSource source, AudioClip clip)
		{
			played.Add((source, clip));
			Debug.Log("sound " + (clip == null ? "(no clip)" : clip.name) + (source == null ? "" : " on " + source.name));
		}
	}
}
