/*
 * Spawns the GokTasi prefab every zaman seconds, reloads build-index scene 0 to restart, and shows
 * the end panel when asked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class GameController : MonoBehaviour
{
    public float zaman = 1f;
    public GameObject GokTasi, bitisPNL;
    // Start is called before the first frame update
    void Start()
    {
        // The interval is read once here, so later changes to zaman have no effect.
        InvokeRepeating("GokTasiOlustur", 0, zaman);
    }
    private void GokTasiOlustur()
    {
        Instantiate(GokTasi);
    }
    public void TekraroynaBTN()
    {
        SceneManager.LoadScene(0);
    }
    public void BitisPNLGoster()
    {
        bitisPNL.SetActive(true);
    }

}
