/// <summary>
/// Holds shared static state: a four-entry Door array plus the Marks and AllStory counts.
/// </summary>
public class PlayerTracker
{
    public static int[] Door = new int[4];
    public static int Marks;
    public static int AllStory;
}
