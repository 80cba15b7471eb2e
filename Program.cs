// The host: fills scene 0 and plays two seconds of it.
using UnityEngine;
using UnityEngine.SceneManagement;

SceneManager.load = index =>
{
    // Clearing first keeps objects from an earlier load out of the new scene.
    Time.scene.Clear();
    var yonet = new GameController { GokTasi = new(new Rigidbody2D(), new Rock { patlamaEfekti = new() }), bitisPNL = new() };
    yonet.bitisPNL.SetActive(false);
    Time.Add(new GameObject(yonet));
    // Added second, so the controller's Start has already run.
    Time.Add(new GameObject(new karakter { resimler = new Sprite[] { new(), new(), new() }, resimYeri = new(), yonet = yonet }, new Rigidbody2D()));
};
SceneManager.LoadScene(0);
// At deltaTime 0.02, 100 frames make 2 seconds; frame 50 prints "1 s".
for (int frame = 1; frame <= 100; frame++)
{
    Time.Frame();
    if (frame % 50 == 0) System.Console.WriteLine($"{frame / 50} s: {Time.scene.Count} objects");
}
