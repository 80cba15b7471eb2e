/*
 * Each rock places itself at the top, gets pushed down-left, and on any collision leaves an
 * explosion and removes itself.
 */
using UnityEngine;

public partial class Rock : MonoBehaviour
{
    public float hiz = 300f;
    Rigidbody2D rigi;
    public GameObject patlamaEfekti;
    void Start()
    {
        rigi = GetComponent<Rigidbody2D>();
        // x is picked in [-5, 15) at height 10.
        transform.position = new Vector2(Random.Range(-5f, 15f), 10);
        rigi.AddForce(new Vector2(-1 * hiz, -1 * hiz));
    }
    private void OnCollisionEnter2D(Collision2D collision)
    {
        // The explosion copy is destroyed after 3 seconds.
        Destroy(Instantiate(patlamaEfekti, transform.position, Quaternion.identity),3);
        Destroy(gameObject);
    }
}
