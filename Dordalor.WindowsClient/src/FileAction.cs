/// <summary>
/// What FileChoiceDialog's choices do with a file.
/// </summary>
public enum FileAction
{
    Online,
    OfflineAlways,
    OfflineThisVersion
}
