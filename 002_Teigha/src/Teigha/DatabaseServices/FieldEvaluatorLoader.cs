using System;

namespace Teigha.DatabaseServices
{
    #region FieldEvaluatorLoader

    public abstract class FieldEvaluatorLoader
    {
        public abstract object FindEvaluator(Field a0, ref string a1);
        public abstract object GetEvaluator(string a0);
    }

    #endregion
}
