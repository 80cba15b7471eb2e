/*
 * Moves the character with arrow keys, jumps on Space, picks a sprite by vertical velocity, and on
 * its first collision shows the end panel.
 */
using UnityEngine;

public partial class karakter : MonoBehaviour
{
    public float hiz = 3f;
    Rigidbody2D rigi;
    bool zipla;
    public SpriteRenderer resimYeri;
    public Sprite[] resimler;
    public GameController yonet;
    void Start()
    {
        rigi = GetComponent<Rigidbody2D>();
    }
    void Update()
    {
        if (Input.GetKey(KeyCode.RightArrow))
        {
            transform.Translate(hiz * Time.deltaTime, 0, 0);
        }
        if (Input.GetKey(KeyCode.LeftArrow))
        {
            transform.Translate(-hiz * Time.deltaTime, 0, 0);
        }
        if (Input.GetKeyDown(KeyCode.Space))
        {
            // The press is latched here and consumed in FixedUpdate, so it survives until the next
            // physics step.
            zipla = true;
        }
        // resimler needs three sprites: rising, falling, hit.
        if(rigi.velocity.y > 0)
        {
            resimYeri.sprite = resimler[0];
        }
        else if(rigi.velocity.y < 0)
        {
            resimYeri.sprite = resimler[1];
        }
    }
    private void FixedUpdate()
    {
        if (zipla)
        {
            // Jump speed is twice hiz, so hiz 3 gives upward velocity 6.
            rigi.velocity = Vector2.up * (hiz * 2);
            zipla = false;
        }
    }
    private void OnCollisionEnter2D(Collision2D collision)
    {
        resimYeri.sprite = resimler[2];
        yonet.BitisPNLGoster();
        // Only this script is removed, so input stops but the object stays.
        Destroy(this);
    }
}
