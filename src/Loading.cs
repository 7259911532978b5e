/*
 * LoadScene stores the target in a static field and opens the loading scene, whose Start then
 * loads the stored target.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// 加载场景
/// </summary>
public class Loading : MonoBehaviour
{
    static string nextScene;

    public static void LoadScene(string sceneName, string loadingSceneName)
    {
        nextScene = sceneName;
        SceneManager.LoadScene(loadingSceneName);
    }

    void Start()
    {
        SceneManager.LoadScene(nextScene);
    }
}
