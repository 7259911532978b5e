/*
 * Fills the level icons for the scene picked in sceneSelect. freshLevels gathers the level-data
 * keys whose belongscene equals the selected button's key. It then sets each icon's number, stars
 * and lock state in list order. Start hands the icons' SpecialShowItem components to
 * SpecialShowCtrl in the same order.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 关卡选择按钮
/// </summary>
public class _LevelSelect : MonoBehaviour
{

    public _SceneSelect sceneSelect;
    public List<GameObject> levelList = new List<GameObject>();

    List<SpecialShowItem> items = new List<SpecialShowItem>();
    // Use this for initialization
    void Start ()
    {
        foreach (var item in levelList)
        {
            items.Add(item.GetComponent<SpecialShowItem>());
        }

        SpecialShowCtrl.getItems(items);
    }
	
	// Update is called once per frame
	void Update ()
    {

    }

    /// <summary>
    /// 在选择景以后刷新关卡
    /// </summary>
    public void freshLevels()
    {
        List<string> keyList = new List<string>();

        List<string> allKeys = Main.Sington().GetKeysBySchema("LevelData");
        foreach (string key in allKeys)
        {
            GameDataEditor.GDELevelDataData nowdata;
            Main.Sington().GetGameDate().TryGetCustom(key, out nowdata);
            // Only levels of the currently selected scene are kept, in the order GetKeysBySchema
            // returns them.
            if (nowdata.belongscene == sceneSelect.nowButton.data.Key)
            {
                keyList.Add(key);
            }
        }

        // Icon i takes the i-th matching key, so at least levelList.Count keys must match the
        // scene.
        for (int i = 0; i < levelList.Count; i++)
        {
            GameDataEditor.GDELevelDataData nowdata;
            Main.Sington().GetGameDate().TryGetCustom(keyList[i], out nowdata);
            // The level number is the key after its first five characters, e.g. key "abcde12"
            // gives 12.
            levelList[i].GetComponent<_LevelIcon>().level = int.Parse(nowdata.Key.Remove(0, 5));
            levelList[i].GetComponent<_LevelIcon>().starCount = nowdata.nowStars;

            if (!nowdata.isunlcok)
            {
                levelList[i].GetComponent<_LevelIcon>().setLock();
            }
            else
            {
                levelList[i].GetComponent<_LevelIcon>().setUnlock();
            }
        }
    }

    void flashShow()
    {
        
    }

}
