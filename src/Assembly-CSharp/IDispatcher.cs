/// <summary>
/// Sends one DispatchKind event with its source object and an optional payload that defaults to
/// null.
/// </summary>
public interface IDispatcher
{
    void Dispatch(DispatchKind evt, object source, object payload = null);
}
