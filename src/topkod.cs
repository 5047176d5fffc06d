/*
 * Pushes a physics body from raw arrow or WASD input each physics step, and counts trigger
 * contacts with objects tagged "toplama" into a score label, showing a finish message when the
 * count reaches toplamobje.
 */
using UnityEngine;
using UnityEngine.UI;

public class topkod : MonoBehaviour
{
    private Rigidbody fizik;
    public int hiz;
    int sayac = 0;
    public int toplamobje;
    public Text sayactext;
    public Text oyunbittitext;

    // Start is called before the first frame update
    void Start()
    {
        fizik = GetComponent<Rigidbody>();
    }

    void FixedUpdate()
    {
        float Yatay = Input.GetAxisRaw("Horizontal");
        float Dikey = Input.GetAxisRaw("Vertical");

        Vector3 hareket = new Vector3(Yatay, 0.0f, Dikey);
        // Raw axes are -1, 0 or 1, so diagonal input gives a force of about 1.41 × hiz.
        fizik.AddForce(hareket * hiz);
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "toplama")
        {
            Destroy(other.gameObject);
            sayac = sayac + 1;
            sayactext.text = "Puan : " + sayac;

            // Equality fires only once, on the exact pickup count; a toplamobje of zero never
            // triggers it.
            if (sayac == toplamobje)
            {
                oyunbittitext.text = "Oyun Bitti.";
            }
        }
    }
}
