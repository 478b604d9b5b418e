/*
 * Wraps a host value and a callback so that disposing, such as at the end of a using block, hands
 * the host to the callback.
 */
namespace Ralveren.Common
{
  using System;

  public class DisposableAction<THost> : IDisposable
  {
    #region Fields and Events
    private readonly THost host;
    private readonly DisposableActionDisposed disposed;
    #endregion

    #region Lifecycle
    public DisposableAction(THost host, DisposableActionDisposed disposed)
    {
      this.host = host;
      this.disposed = disposed;
    }

    public void Dispose()
    {
      // No guard is kept, so every Dispose call runs the callback again.
      disposed(host);
    }

    public delegate void DisposableActionDisposed(THost host);
    #endregion
  }
}
