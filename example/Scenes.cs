/*
 * Builds a game scene in memory and reports on it as strings. New gives each component its own
 * GameObject and records it, so the constructor can wire up a widget manager, a scene select with
 * two level icons and two scene buttons, pop and back buttons, a Player car and two zones, and
 * then send Awake and after it Start to every recorded object. Panels, Choose, Click and Drive
 * then act on that graph and describe the state that results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using milaTor.Widget;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Scenes
{
    List<GameObject> objects = new();
    _SceneSelect sceneSelect;
    public List<_LevelIcon> icons = new();
    public newPopButton pop;
    public newBackButton back;
    public RCCCarControllerV2 car;
    public AccTwoSideCheckItem[] zones;

    public Scenes()
    {
        // There is one inactive object for each WidgetName, in Enum.GetNames order, and Panels
        // reads them back by (int)name.
        New<WidgetManager>().widgets = Enum.GetNames<WidgetName>().Select(n => new GameObject { activeSelf = false }).ToArray();
        sceneSelect = New<_SceneSelect>();
        sceneSelect.levelSelect = New<_LevelSelect>();
        sceneSelect.levelSelect.sceneSelect = sceneSelect;
        for (int i = 0; i < 2; i++)
        {
            icons.Add(New<_LevelIcon>());
            icons[i].gameObject.AddComponent<SpecialShowItem>();
            icons[i].levelText = New<Text>();
            icons[i].lockImage = New<Image>();
            icons[i].stars = new[] { New<Image>(), New<Image>(), New<Image>() };
            sceneSelect.levelSelect.levelList.Add(icons[i].gameObject);
            sceneSelect.sceneButtons.Add(New<_SceneButton>());
            sceneSelect.sceneButtons[i].sceneSelect = sceneSelect;
        }
        pop = New<Button>().gameObject.AddComponent<newPopButton>();
        pop.popWinType = WidgetName.LevelSelectPanel;
        back = New<Button>().gameObject.AddComponent<newBackButton>();
        car = New<RCCCarControllerV2>("Player");
        car.gameObject.AddComponent<Rigidbody>();
        car.gameObject.AddComponent<Collider>();
        zones = new[] { New<AccTwoSideCheckItem>(), New<AccTwoSideCheckItem>() };
        zones[1].accType = AccTwoSideCheckItem.CheckType.DEC;
        // Every Awake runs before any Start, as in Unity, so WidgetManager.Instance is already set
        // when the Start methods run.
        objects.ForEach(o => o.SendMessage("Awake"));
        objects.ForEach(o => o.SendMessage("Start"));
    }

    public string Panels()
    {
        return $"{string.Join(" ", Enum.GetValues<WidgetName>().Where(n => WidgetManager.Instance.widgets[(int)n].activeSelf))}; stack {WidgetManager.Instance.nowStackSize}";
    }

    public string Choose(string scene)
    {
        // First throws if no button holds that key, and the keys are only filled in by
        // _SceneSelect.Start.
        sceneSelect.sceneButtons.First(b => b.data.Key == scene).OnClick();
        return string.Join("; ", icons.Select(i => $"level {i.levelText.text} lock {i.lockImage.gameObject.activeSelf} stars {i.stars.Count(star => star.enabled)}"));
    }

    public string Click(_LevelIcon icon)
    {
        // This is reset first so that a click that loads nothing reports none.
        SceneManager.lastLoadedScene = "none";
        icon.OnClick();
        string loaded = SceneManager.lastLoadedScene;
        if (loaded == "Loading")
        {
            // This plays the loading scene's part: its Start loads the next scene that
            // Loading.LoadScene stored.
            New<Loading>().gameObject.SendMessage("Start");
        }
        return $"{MasterAudio.lastSound}, nowlevel {Main.Sington().GetUserData().nowlevel}, scene {loaded} then {SceneManager.lastLoadedScene}";
    }

    public string Drive(AccTwoSideCheckItem zone)
    {
        AccDecControl.nowCarController = car;
        // The message reaches every component on the zone's object and passes each one the car's
        // Collider.
        zone.gameObject.SendMessage("OnTriggerEnter", car.GetComponent<Collider>());
        return $"isAcc {AccDecControl.isAcc}, Rigidbody {AccDecControl.norCarRigidbody != null}";
    }

    T New<T>(string tag = null) where T : Component, new()
    {
        objects.Add(new GameObject { tag = tag });
        return objects[^1].AddComponent<T>();
    }
}
