/*
 * xUnit builds a new Scenes for each test and checks the strings it reports. Parallel runs are off
 * because the tests share static state: Main, WidgetManager.Instance, SceneManager, MasterAudio,
 * AccDecControl and SpecialShowCtrl.
 */
using milaTor.Widget;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    Scenes s = new Scenes();

    [Fact]
    public void ChoosingASceneShowsItsLevelsAndStartHandsOnItems()
    {
        Assert.Equal("level 2 lock False stars 1; level 12 lock True stars 3", s.Choose("Scene2"));
        // This is the same component instance, so the list handed on holds the icons' own items in
        // icon order.
        Assert.Equal(s.icons[1].GetComponent<SpecialShowItem>(), SpecialShowCtrl.items[1]);
    }

    [Fact]
    public void OnlyAnUnlockedIconStartsItsLevel()
    {
        s.Choose("Scene1");
        Assert.Equal("Menu_Click01, nowlevel 1, scene Loading then ingame", s.Click(s.icons[0]));
        // Cleared so that the sound left over from the first click can't make the second check
        // pass on its own.
        MasterAudio.lastSound = null;
        // The locked icon still plays the sound but loads nothing, and nowlevel stays at 1 from
        // the first click.
        Assert.Equal("Menu_Click01, nowlevel 1, scene none then none", s.Click(s.icons[1]));
    }

    [Theory]
    [InlineData(true, "ShopPanel LevelSelectPanel; stack 2", "ShopPanel; stack 1")]
    [InlineData(false, "LevelSelectPanel; stack 1", "; stack 0")]
    public void BackFiresOnAnyStackAndClosesWhatPopOpened(bool isLastActive, string popped, string backed)
    {
        int fired = 0;
        s.back.backButtonEvent.AddListener(() => fired++);
        s.back.selfButton.onClick.Invoke();
        Assert.Equal(("; stack 0", 1), (s.Panels(), fired));
        WidgetManager.Instance.Push(WidgetName.ShopPanel, true, true, true, false);
        s.pop.isLastActive = isLastActive;
        s.pop.selfButton.onClick.Invoke();
        Assert.Equal(popped, s.Panels());
        s.back.selfButton.onClick.Invoke();
        Assert.Equal((backed, 2), (s.Panels(), fired));
    }

    [Theory]
    [InlineData("Player", 0, "isAcc True, Rigidbody True")]
    [InlineData("Player", 1, "isAcc False, Rigidbody True")]
    [InlineData("Untagged", 0, "isAcc False, Rigidbody True")]
    public void ZonesSetIsAccForPlayersOnly(string tag, int zone, string driven)
    {
        s.car.gameObject.tag = tag;
        // Preset to the opposite of the Player result, so a zone that does nothing fails those
        // cases. The Untagged case expects the preset value to stay.
        AccDecControl.isAcc = zone == 1;
        Assert.Equal(driven, s.Drive(s.zones[zone]));
    }

    [Fact]
    public void NorCarRigidbodyIsNullForACarWithout()
    {
        AccDecControl.nowCarController = new GameObject().AddComponent<RCCCarControllerV2>();
        // This car's object has no Rigidbody and never got Awake or Start.
        Assert.Null(AccDecControl.norCarRigidbody);
    }
}
