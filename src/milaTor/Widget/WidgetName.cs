using UnityEngine;

namespace milaTor.Widget
{
    /// <summary>
    /// 面板名称
    /// </summary>
    public enum WidgetName
    {
        /// <summary>
        /// 商店面板（从主界面进入）
        /// </summary>
        ShopPanel,
        /// <summary>
        /// 商店面板（游戏时进入）
        /// </summary>
        ShopPanelInGame,
        /// <summary>
        /// 设置面板
        /// </summary>
        SettingPanel,
        /// <summary>
        /// 每日面板
        /// </summary>
        DailyPanel,
        /// <summary>
        /// 关卡选择面板
        /// </summary>
        LevelSelectPanel,
        /// <summary>
        /// 首次购买优惠面板
        /// </summary>
        FirstPuechasePanel,
        /// <summary>
        /// 首次购买提示面板
        /// </summary>
        FirstPuechaseTipPanel
    }
}
