/*
 * Base for managed objects that own or borrow a native pointer. The pointer lives in m_imp and
 * ownership in m_bAutoDelete. Attach and Detach keep finalizer registration in step with that
 * flag, so only owning wrappers are finalized. Dispose and the finalizer both end in ImpFinalizer,
 * which calls the subclass's DeleteUnmanagedObject only for an owned, non-null pointer and then
 * detaches. Equality and hashing use the native pointer, so two wrappers over one native object
 * are equal.
 */
using System;
using System.ComponentModel;
using System.Runtime.Remoting;
using System.Security.Permissions;
using System.Reflection;

namespace Teigha.Runtime
{
  public abstract class DisposableWrapper 
    : MarshalByRefObject, IDisposable
  {
    #region Конструкторы и финализатор
    /// <summary>
    /// Sets the flag true first so that Detach suppresses finalization, leaving an empty,
    /// non-owning wrapper with no pending finalizer.
    /// </summary>
    protected DisposableWrapper()
    {
      this.m_bAutoDelete = true;
      this.Detach();
    }

    [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
    protected DisposableWrapper(IntPtr unmanagedPointer, bool autoDelete)
    {
      // Starting as owning means Attach keeps the finalizer registered when autoDelete is true and
      // suppresses it when false.
      this.m_bAutoDelete = true;
      this.Attach(unmanagedPointer, autoDelete);
    }

    ~DisposableWrapper()
    {
      this.Dispose(false);
    }
    #endregion //Конструкторы и финализатор

    #region Переопределенные методы
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [SecurityPermission(SecurityAction.LinkDemand, Flags=SecurityPermissionFlag.UnmanagedCode)]    
    public static DisposableWrapper Create(System.Type type, IntPtr unmanagedPointer, bool autoDelete)
    {
        Object[] args = new object [] { unmanagedPointer, autoDelete };
        // The binding flags include non-public instance constructors, so an internal (IntPtr,
        // bool) constructor such as RXClass's can be reached.
        DisposableWrapper o = (DisposableWrapper)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.CreateInstance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.ExactBinding, null, args, null);
        return o;
    }

    public override bool Equals(Object obj)
    {
      DisposableWrapper o = obj as DisposableWrapper;
      if (o == null)
        return false;
      // Keeps this wrapper reachable until its pointer has been read, so the finalizer cannot
      // release the native object in the middle of the comparison.
      GC.KeepAlive(this);
      return (IntPtr)this.m_imp == (IntPtr)o.m_imp;
    }

    public override int GetHashCode()
    {
      GC.KeepAlive(this);
      return ((IntPtr)this.m_imp).GetHashCode();
    }

    public static bool operator == (DisposableWrapper a, DisposableWrapper b)
    {
      // Routes through Equals, so two null references are equal and null against non-null is not.
      if ((object)a != null)
        return a.Equals(b);
      return (object)b == null;
    }

    public static bool operator != (DisposableWrapper a, DisposableWrapper b)
    {
      return !(a == b);
    }
    #endregion //Переопределенные методы

    #region Переопределяемые методы
    protected abstract void DeleteUnmanagedObject();
    #endregion //Переопределяемые методы

    #region Переопределенные свойства
    public bool AutoDelete
    {
      internal set { this.m_bAutoDelete = value; }
      get { return this.m_bAutoDelete; }
    }

    public bool IsDisposed
    {
      // Also true for a wrapper that was never attached, since only a zero pointer is tested.
      get { return (IntPtr)this.m_imp == IntPtr.Zero; }
    }

    public IntPtr UnmanagedObject
    {
      get { return this.m_imp; }
    }
    #endregion //Переопределенные свойства

    #region Защищенные методы
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)   
    {
      if (disposing)
      {
        this.ImpDestructor();
      }
      else
      {
        this.ImpFinalizer();
      }
    }
    #endregion //Защищенные методы

    #region Защищенные свойства
    #endregion //Защищенные свойства

    #region Внутренние методы
    internal void Attach(IntPtr unmanagedPointer, bool autoDelete)
    {
      // Rejects a zero pointer and reattaching the current one, then any attach while another
      // pointer is held, so Detach must run first.
      if ((unmanagedPointer == IntPtr.Zero) || (this.m_imp == unmanagedPointer))
      {
        throw new System.InvalidOperationException();
      }
      if (this.m_imp != IntPtr.Zero)
      {
        throw new System.InvalidOperationException();
      }
      this.m_imp = unmanagedPointer;
      // Going from owning to non-owning suppresses the finalizer and going from non-owning to
      // owning re-registers it. An unchanged flag leaves registration as it is.
      if (this.m_bAutoDelete)
      {
        if (!autoDelete)
          GC.SuppressFinalize(this);
      }
      else
      {
        if (autoDelete)
          GC.ReRegisterForFinalize(this);
      }
      this.m_bAutoDelete = autoDelete;
      GC.KeepAlive(this);
    }

    internal void Detach()
    {
      // Clears the pointer, drops the finalizer if it was owning, and leaves the wrapper
      // non-owning.
      this.m_imp = IntPtr.Zero;
      if (this.m_bAutoDelete)
        GC.SuppressFinalize(this);
      this.m_bAutoDelete = false;
      GC.KeepAlive(this);
    }
    #endregion //Внутренние методы

    #region Внутренние свойства
    #endregion //Внутренние свойства

    #region Открытые методы
    /// <summary>
    /// A second Dispose finds the pointer zero and ownership off, so it only detaches again.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    #endregion //Открытые методы

    #region Закрытые методы
    private void ImpFinalizer()
    {
      // A borrowed pointer is never deleted, and Detach runs in every case so the wrapper ends
      // empty.
      if (m_bAutoDelete)
	    if ((IntPtr)m_imp != IntPtr.Zero)
        this.DeleteUnmanagedObject();
      this.Detach();
    }

    private void ImpDestructor()
    {
      this.ImpFinalizer();
    }
    #endregion //Закрытые методы

    #region Закрытые свойства
    #endregion //Закрытые свойства

    #region Поля
		/// <summary>
		/// True means this wrapper deletes the native object when disposed or finalized.
		/// </summary>
		private bool m_bAutoDelete;
    private IntPtr m_imp;
    #endregion //Поля
  }
}
