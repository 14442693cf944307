/*
 * Implements the dispose pattern: Dispose calls the virtual Dispose(bool), which frees nothing and
 * only sets the disposed flag.
 */
using System;

namespace telroTia
{
    public class eqBaseClass : System.IDisposable
{
    private bool disposed = false;
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
    protected virtual void Dispose(bool disposing)
    {
        if (!this.disposed)
        {
        }

        disposed = true;
    }

    public eqBaseClass()
    {
    }
}
}
