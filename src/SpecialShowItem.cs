using UnityEngine;

/// <summary>
/// 特殊显示项
/// </summary>
public class SpecialShowItem : MonoBehaviour
{
}
