/*
 * On click, pops the top widget when the widget stack holds at least one, then invokes
 * backButtonEvent, so inspector listeners run after the pop.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using milaTor.Widget;
/// <summary>
/// 返回按钮
/// </summary>
public class newBackButton : MonoBehaviour
{

    public Button selfButton;

    [System.Serializable]
    public class BackButtonEvent : UnityEvent { }


    public BackButtonEvent backButtonEvent = new BackButtonEvent();
    // Use this for initialization
    void Start()
    {
        selfButton = GetComponent<Button>();
        selfButton.onClick.AddListener(OnBackButtonClick);
    }

    // Update is called once per frame
    void Update()
    {
    }

    void OnBackButtonClick()
    {
        // An empty stack skips Pop, but the event still fires.
        if (WidgetManager.Instance.nowStackSize >= 1)
        {
            WidgetManager.Instance.Pop(true);
        }


        if (backButtonEvent != null)
        {
            backButtonEvent.Invoke();
        }
    }
}
