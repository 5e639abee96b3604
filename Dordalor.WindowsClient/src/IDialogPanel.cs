/// <summary>
/// A page shown inside a host dialog.
/// </summary>
internal interface IDialogPanel
{
    bool IsModified { get; }
    bool ExitedWithOkayOrCancel { get; }
    bool CanExit { get; }
}
