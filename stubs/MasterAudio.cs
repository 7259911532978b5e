// Stand-in for the Master Audio store asset: keeps the sound played last (no sound device).
public class MasterAudio
{
    public static string lastSound;

    public static void PlaySound(string soundName) => lastSound = soundName;
}
