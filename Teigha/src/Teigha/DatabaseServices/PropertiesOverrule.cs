/*
 * Declares an empty abstract base for property overrules.
 */
using System;

namespace Teigha.DatabaseServices
{
    #region PropertiesOverrule

    public abstract class PropertiesOverrule
    {
    }

    #endregion
}
