using System;

namespace Teigha.Geometry
{
    #region Matrix3d

    public struct Matrix3d
    {
        double[] m_entries;

        /// <summary>
        /// Copies the 16 entries of the native matrix, row by row.
        /// </summary>
        internal unsafe Matrix3d(OdGeMatrix3d* matrix)
        {
            m_entries = new double[16];
            for (int i = 0; i < 16; i++)
                m_entries[i] = ((double*)matrix)[i];
        }

        public double this[int row, int column] { get { return m_entries[row * 4 + column]; } }
    }

    #endregion
}
