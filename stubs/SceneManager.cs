// A stand-in for Unity's scene loading.
namespace UnityEngine.SceneManagement;

public static class SceneManager {
    public static int loadedScene = -1;
    public static void LoadScene(int sceneBuildIndex) {
        loadedScene = sceneBuildIndex;
        GameObject.all.RemoveAll(g => !g.kept);
    }
}
