/// <summary>
/// Holds a single static float, spawnTime, which any code can read or set without an instance.
/// </summary>
public class ShadowSpawn
{
    public static float spawnTime;
}
