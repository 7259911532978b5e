/*
 * On Start, each scene button gets the record whose key is the SceneData key at the same index, so
 * button order follows key order. There must be at least as many keys as buttons.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 场景选择
/// </summary>
public class _SceneSelect : MonoBehaviour
{
    public _LevelSelect levelSelect;
    public List<_SceneButton> sceneButtons = new List<_SceneButton>();
    public _SceneButton nowButton;

    void Start()
    {
        List<string> keys = Main.Sington().GetKeysBySchema("SceneData");
        for (int i = 0; i < sceneButtons.Count; i++)
        {
            Main.Sington().GetGameDate().TryGetCustom(keys[i], out sceneButtons[i].data);
        }
    }
}
