using UnityEngine;

/// <summary>
/// Members are implicitly 0 and 1, so reordering changes stored values.
/// </summary>
public enum DayShowType
{
	TEXT,//文本
	IMG//图片
}
