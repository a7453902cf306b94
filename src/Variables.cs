/// <summary>
/// Process-wide stage number that callers set before sending Update.
/// </summary>
public static class Variables
{
    public static int StageID;
}
