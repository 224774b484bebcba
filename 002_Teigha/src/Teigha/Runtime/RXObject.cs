namespace Teigha.Runtime
{
  #region Постоянные

  #region HandleProcessCorruptedStateExceptionsAttribute

  #endregion //HandleProcessCorruptedStateExceptionsAttribute

  #endregion //Постоянные

  #region Типизированные перечисления

  #endregion //Типизированные перечисления
}
