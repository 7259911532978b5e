/// <summary>
/// 用户数据
/// </summary>
public class UserData
{
    public int nowlevel;
}
