/*
 * While the object is visible, Update fires at random intervals by playing a sound and setting the
 * Animator's StateFire to stateFire. SetFireIdle clears StateFire and replays the fire or fire2
 * state. Touching a Boundary trigger while visible deactivates the object.
 */
using UnityEngine;

public class SetFireMap6 : MonoBehaviour {

  [Range(1, 11)]
  public int stateFire = 0;

  private Animator anim;

  public int type = 1;

  public bool needRandomFire = true;

  private float nextTime = 0f;
  private float fireRate = 2f;

  private bool isEnable = false;

  void Awake() {
    anim = GetComponent<Animator> ();
  }

  void Update() {
    if (isEnable && needRandomFire) {
      if (Time.time > nextTime) {
        // Each shot schedules the next 2 to 4 seconds later.
        fireRate = Random.Range (2f, 4f);
        nextTime = Time.time + fireRate;

        StartFire ();
      }
    }
  }

  public void StartFire() {
		SoundManager.current.PlaySound(SoundManager.current.clipFireMap6);

    anim.SetInteger ("StateFire", stateFire);
  }

  public void SetFireIdle() {
    anim.SetInteger ("StateFire", 0);
	  if (type == 1) {
      anim.Play("fire");
    } else {
      anim.Play("fire2");
    }
  }

  void OnTriggerEnter2D(Collider2D other) {
    if (other.gameObject.tag == "Boundary") {
      // A Boundary hit is ignored while the object is off screen.
      if (isEnable)
      gameObject.SetActive (false);
    }
  }

  void OnBecameInvisible() {
    isEnable = false;
  }

  void OnBecameVisible() {
    isEnable = true;
  }
}
