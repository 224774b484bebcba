/*
 * Exposes a read-only major version number, set only at construction.
 */
using System;

namespace Teigha.DatabaseServices
{
    #region FullDwgVersion

    public class FullDwgVersion
    {
        public int MajorVersion { get; }
    }

    #endregion
}
