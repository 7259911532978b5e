/*
 * Keeps the list reference last passed to getItems in a static field, without copying it.
 */
using System.Collections.Generic;

/// <summary>
/// 特殊显示控制
/// </summary>
public class SpecialShowCtrl
{
    public static List<SpecialShowItem> items;

    public static void getItems(List<SpecialShowItem> showItems)
    {
        items = showItems;
    }
}
