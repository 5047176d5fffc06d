// Does the engine's part: builds the scene, then plays one frame for each typed key.
using UnityEngine;
using UnityEngine.UI;

GameObject top = new();
Rigidbody fizik = top.AddComponent<Rigidbody>();
topkod kod = top.AddComponent<topkod>();
kod.hiz = 10;
kod.toplamobje = 3;
kod.sayactext = new();
kod.oyunbittitext = new();

GameObject kamera = new();
kamera.transform.position = new Vector3(0, 10, -10);
kamera.AddComponent<kamerakod>().top = top;

// After the loop this holds only the last coin, at x=6, whose eulerAngles are printed for each
// input line.
GameObject coin = null;
foreach (int x in new[] { 2, 4, 6 })
{
    coin = new() { tag = "toplama" };
    coin.transform.position = new Vector3(x, 0, 0);
    coin.AddComponent<coincod>();
    coin.AddComponent<Collider>();
}

Send("Start");
while (Console.ReadLine() is string line)
{
    foreach (char key in line)
    {
        Input.key = key;
        top.SendMessage("FixedUpdate");
        // The stub Rigidbody only stores velocity, so the host moves the ball here: a velocity of
        // (5,0,0) shifts it 0.1 per key at deltaTime 0.02.
        top.transform.position += fizik.velocity * Time.deltaTime;
        // Iterates a copy, so a handler that removes objects from the scene, as Destroy does,
        // cannot break the loop; the ball has no Collider and so never meets itself.
        foreach (GameObject other in GameObject.scene.ToList())
        {
            if (other.GetComponent<Collider>() is Collider collider && Vector3.Distance(other.transform.position, top.transform.position) <= 1)
                top.SendMessage("OnTriggerEnter", collider);
        }
        Send("Update");
        Send("LateUpdate");
    }
    Console.WriteLine($"top {top.transform.position:F2} kamera {kamera.transform.position:F2} coin {coin.transform.eulerAngles:F2} {kod.sayactext.text} {kod.oyunbittitext.text}");
}

void Send(string methodName) => GameObject.scene.ForEach(obj => obj.SendMessage(methodName));
