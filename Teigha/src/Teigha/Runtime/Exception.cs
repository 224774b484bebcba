/*
 * An exception carrying an ErrorStatus beside its message. The status is written as an int under
 * the key AcadErrorStatus during serialization and read back from the same key, so both sides must
 * agree on it.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Teigha.Runtime
{
  #region Исключения
  [Serializable]
  public class Exception : System.Exception, System.Runtime.Serialization.ISerializable
  {
    #region Конструкторы и финализатор
    public Exception(ErrorStatus es, string message, System.Exception innerException)
      : base(message, innerException)
    {
      this.m_es = es;
    }

    protected Exception(SerializationInfo info, StreamingContext context) : base(info,context)
    {
      this.m_es = (ErrorStatus)info.GetInt32("AcadErrorStatus");
    }

    public Exception(ErrorStatus es, string message)
      : base(message)
    {
      this.m_es = es;
    }

    /// <summary>
    /// The message is the status name prefixed with e, e.g. ErrorStatus.InvalidInput gives
    /// eInvalidInput.
    /// </summary>
    public Exception(ErrorStatus es)
      : base("e" + es.ToString())
    {
      this.m_es = es;
    }

    /// <summary>
    /// Produces the same message and status as Exception(ErrorStatus.InvalidInput).
    /// </summary>
    public Exception()
      : base("eInvalidInput")
    {
      this.m_es = ErrorStatus.InvalidInput;
    }
    #endregion //Конструкторы и финализатор

    #region Переопределенные методы
    [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
      // Stored as an int, and the serialization constructor casts it back to ErrorStatus.
      info.AddValue("AcadErrorStatus", (int)this.m_es);
    }
    #endregion //Переопределенные методы

    #region Переопределенные свойства
    public ErrorStatus ErrorStatus
    {
      set { this.m_es = value; }
      get { return this.m_es; }
    }

    #endregion //Переопределенные свойства

    #region Поля
    private ErrorStatus m_es;
    #endregion //Поля
  }
  #endregion //Исключения
}
