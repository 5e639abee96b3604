/// <summary>
/// Base of the client's managers.
/// </summary>
internal abstract class ManagerBase
{
}
