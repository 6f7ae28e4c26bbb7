// Stands in for Unity, which does not run here.
namespace UnityEngine.SceneManagement;

public struct Scene
{
    public string name;
}

public static class SceneManager
{
    static Scene active;

    public static Scene GetActiveScene() => active;

    /// <summary>
    /// Loads at once here; Unity finishes loading on the next frame.
    /// </summary>
    public static void LoadScene(string sceneName)
    {
        Engine.objects.Clear();
        active.name = sceneName;
        Game.LoadScene();
    }
}
