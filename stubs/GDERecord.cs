// Game Data Editor replacement: the base of every record.
namespace GameDataEditor;

public class GDERecord
{
    public string Key;
}
