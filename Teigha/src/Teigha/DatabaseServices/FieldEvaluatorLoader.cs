/*
 * Contract for looking up a FieldEvaluator either from a Field with a by-reference string or from
 * a string.
 */
using System;

namespace Teigha.DatabaseServices
{
    #region FieldEvaluatorLoader

    public abstract class FieldEvaluatorLoader
    {
        public abstract FieldEvaluator FindEvaluator(Field a0, ref string a1);
        public abstract FieldEvaluator GetEvaluator(string a0);
    }

    #endregion
}
