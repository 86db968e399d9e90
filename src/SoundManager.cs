/*
 * Stores the most recently awakened instance in a static field and plays clips through the
 * AudioSource on its own GameObject.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {

  public static SoundManager current;

  public AudioClip clipFireMap6;

  void Awake() { current = this; }

  public void PlaySound(AudioClip clip) { GetComponent<AudioSource>().PlayOneShot(clip); }
}
