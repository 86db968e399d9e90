/*
 * Builds a scene with a SoundManager holding a clip and two hazards, each with an Animator, then
 * drives them by sending Unity message names instead of running an engine loop. Step sets the
 * clock, runs one Update, reads the Animator's "StateFire" integer and, if it is nonzero, sends
 * SetFireIdle straight after. Main steps each hazard for 300 frames at 30 per second, then reports
 * whether it stays active after touching a "Boundary" tag.
 */
using System;
using UnityEngine;

public class Program {

  public static (AudioSource, ItemMap7, SetFireMap6) Scene() {
    var sound = new GameObject();
    sound.AddComponent<SoundManager>().clipFireMap6 = new AudioClip();
    sound.SendMessage("Awake");
    var (item, fire) = (Hazard<ItemMap7>(), Hazard<SetFireMap6>());
    item.stateItem = fire.stateFire = 2;
    // The AudioSource is added only after Awake, which still works because PlaySound looks it up
    // on every call.
    return (sound.AddComponent<AudioSource>(), item, fire);
  }

  static T Hazard<T>() where T : MonoBehaviour, new() {
    var o = new GameObject();
    o.AddComponent<Animator>();
    var hazard = o.AddComponent<T>();
    o.SendMessage("Awake");
    o.SendMessage("OnBecameVisible");
    return hazard;
  }

  public static int Step(MonoBehaviour hazard, float time) {
    Time.time = time;
    hazard.gameObject.SendMessage("Update");
    int state = hazard.GetComponent<Animator>().GetInteger("StateFire");
    if (state != 0) hazard.gameObject.SendMessage("SetFireIdle");
    return state;
  }

  public static bool Touch(MonoBehaviour hazard, string tag) {
    hazard.gameObject.SendMessage("OnTriggerEnter2D", new GameObject { tag = tag }.AddComponent<Collider2D>());
    return hazard.gameObject.activeSelf;
  }

  static void Main() {
    var (source, item, fire) = Scene();
    foreach (var hazard in new MonoBehaviour[] { item, fire }) {
      for (int frame = 1; frame <= 300; frame++) {
        // Frames 1 to 300 give times from 1/30 s up to 10 s.
        int state = Step(hazard, frame / 30f);
        if (state != 0) Console.WriteLine($"{Time.time:F2}s {hazard}: StateFire {state}, plays {hazard.GetComponent<Animator>().state}, sounds {source.played.Count}");
      }
      Console.WriteLine($"{hazard} active: {Touch(hazard, "Boundary")}");
    }
  }
}
