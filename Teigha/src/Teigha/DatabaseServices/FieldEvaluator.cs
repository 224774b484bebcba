/*
 * Base for field evaluators over a native evaluator pointer; subclasses supply Initialize, Compile
 * and Evaluate, each receiving the Field and, for the last two, the Database and a FieldResultImp.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    #region FieldEvaluator

    public abstract class FieldEvaluator : RXObject
    {
        protected internal FieldEvaluator(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Hides the base accessor, reinterpreting the wrapped pointer as an evaluator.
        /// </summary>
        internal new unsafe OdFdFieldEvaluator* GetImpObj()
        {
            return (OdFdFieldEvaluator*)UnmanagedObject.ToPointer();
        }

        public abstract void Compile(Field a0, Database a1, FieldResultImp a2);
        public abstract void Evaluate(Field a0, int a1, Database a2, FieldResultImp a3);
        public abstract void Initialize(Field a0);
    }

    #endregion
}
