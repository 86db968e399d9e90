/*
 * While on screen, the object sets its Animator's StateFire to stateItem every two to four
 * seconds, and hides itself when it touches a "Boundary" trigger. Both depend on isEnable, which
 * the visibility callbacks set.
 */
using UnityEngine;

public class ItemMap7 : MonoBehaviour
{
    [Range(1, 4)]
    public int stateItem;
    public int type = 1;

    public bool needRandomFire = true;
    private float fireRate = 2.0f;

    private Animator anim;

    private float nextTime = 0.0f;

    private bool isEnable = false;

    void Awake()
    {
        anim = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        // nextTime starts at 0, so the first fire happens on the first frame after becoming
        // visible.
        if (isEnable && needRandomFire && Time.time > nextTime)
        {

            fireRate = Random.Range(2.0f, 4.0f);
            nextTime = Time.time + fireRate;
            StartFire();
        }
    }

    public void StartFire()
    {
        anim.SetInteger("StateFire", stateItem);
    }

    public void SetFireIdle()
    {
        // SetFireIdle uses 0 as idle, which the [Range(1, 4)] on stateItem keeps out of
        // Inspector-set fire states.
        anim.SetInteger("StateFire", 0);
        anim.Play("idle");
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Boundary" && isEnable)
        {
            gameObject.SetActive(false);
        }
    }

    void OnBecameInvisible()
    {
        isEnable = false;
    }

    private void OnBecameVisible()
    {
        isEnable = true;
    }
}
