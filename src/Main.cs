/*
 * A process-wide singleton, built when the type loads, that holds one UserData and a GDEData read
 * from GameData.json beside the executable. All callers share both through Sington.
 */
using System.Collections.Generic;
using GameDataEditor;

/// <summary>
/// 游戏主控
/// </summary>
public class Main
{
    static Main instance = new Main();
    UserData userData = new UserData();
    GDEData gameData = new GDEData(System.AppContext.BaseDirectory + "GameData.json");

    public static Main Sington()
    {
        return instance;
    }

    public UserData GetUserData()
    {
        return userData;
    }

    public GDEData GetGameDate()
    {
        return gameData;
    }

    public List<string> GetKeysBySchema(string schema)
    {
        return gameData.GetKeysBySchema(schema);
    }
}
