// Stand-in for Unity's scene manager: the host's load fills a scene.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static System.Action<int> load;
    public static void LoadScene(int index) => load(index);
}
