using UnityEngine;
using UnityEngine.UI;
using milaTor.Widget;

/// <summary>
/// 弹窗按钮
/// </summary>
public class newPopButton : MonoBehaviour
{
    public Button selfButton;
    public WidgetName popWinType;
    public bool isLastActive;
    // Use this for initialization
    void Start()
    {
        selfButton = GetComponent<Button>();
        selfButton.onClick.AddListener(onClickPop);
    }

    // Update is called once per frame
    void Update()
    {

    }

    void onClickPop()
    {
        // isLastActive fills two Push arguments, so this button cannot give them different values.
        WidgetManager.Instance.Push(popWinType, true, isLastActive, isLastActive,false);
    }
}
