// A plain stand-in for the Unity engine.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Component {
  public GameObject gameObject;
  public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(c => c is T);
}
public class MonoBehaviour : Component { }
public class Collider2D : Component { }

public class GameObject {
  internal List<Component> components = new();
  public string tag;
  public bool activeSelf = true;
  public void SetActive(bool value) => activeSelf = value;
  /// <summary>
  /// Unlike Unity, adding a component here runs no Awake, so callers send it themselves.
  /// </summary>
  public T AddComponent<T>() where T : Component, new() { var component = new T { gameObject = this }; components.Add(component); return component; }

  public void SendMessage(string name, params object[] args) {
    foreach (var component in components)
      component.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, args);
  }
}

public class RangeAttribute : System.Attribute { public RangeAttribute(float min, float max) { } }
/// <summary>
/// Here Time.time is a settable field, while in Unity it is read-only.
/// </summary>
public static class Time { public static float time; }
public static class Random { public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min); }

public class Animator : Component {
  Dictionary<string, int> integers = new();
  public string state;
  public void SetInteger(string name, int value) => integers[name] = value;
  public int GetInteger(string name) => integers.GetValueOrDefault(name);
  public void Play(string stateName) => state = stateName;
}

public class AudioClip { }
public class AudioSource : Component {
  public List<AudioClip> played = new();
  public void PlayOneShot(AudioClip clip) => played.Add(clip);
}
