/*
 * Keeps a stack of panel objects picked from widgets by WidgetName index, and Awake publishes the
 * instance in the static Instance. Push can clear the stack first, then sets the shown state of
 * the current top and either keeps it or drops it before pushing and setting the new panel. Pop
 * hides the top panel and can show the one beneath it again.
 */
using UnityEngine;
using System.Collections.Generic;

namespace milaTor.Widget
{
    /// <summary>
    /// 面板栈
    /// </summary>
    public class WidgetManager : MonoBehaviour
    {
        public static WidgetManager Instance;
        public GameObject[] widgets;
        Stack<GameObject> stack = new Stack<GameObject>();

        public int nowStackSize { get { return stack.Count; } }

        void Awake()
        {
            Instance = this;
        }

        public void Push(WidgetName widgetName, bool isActive, bool isLastActive, bool isKeepLast, bool isClear)
        {
            while (isClear && stack.Count > 0)
            {
                // Pop(false) hides each cleared panel and also leaves the panel beneath it hidden.
                Pop(false);
            }
            if (stack.Count > 0)
            {
                stack.Peek().SetActive(isLastActive);
                if (!isKeepLast)
                {
                    stack.Pop();
                }
            }
            GameObject widget = widgets[(int)widgetName];
            widget.SetActive(isActive);
            stack.Push(widget);
        }

        public void Pop(bool isLastActive)
        {
            // Stack.Pop throws InvalidOperationException on an empty stack, so callers must check
            // nowStackSize first.
            stack.Pop().SetActive(false);
            if (isLastActive && stack.Count > 0)
            {
                stack.Peek().SetActive(true);
            }
        }
    }
}
