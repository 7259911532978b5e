/*
 * Clicking marks this button as current on its scene select, then asks the level select to
 * refresh.
 */
using UnityEngine;

/// <summary>
/// 场景选择按钮
/// </summary>
public class _SceneButton : MonoBehaviour
{
    public _SceneSelect sceneSelect;
    public GameDataEditor.GDERecord data;

    public void OnClick()
    {
        sceneSelect.nowButton = this;
        sceneSelect.levelSelect.freshLevels();
    }
}
