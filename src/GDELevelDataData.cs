/*
 * A GDERecord carrying three per-level fields, filled from game data by field name.
 */
namespace GameDataEditor
{
    /// <summary>
    /// 关卡数据
    /// </summary>
    public class GDELevelDataData : GDERecord
    {
        public string belongscene;
        public int nowStars;
        public bool isunlcok;
    }
}
