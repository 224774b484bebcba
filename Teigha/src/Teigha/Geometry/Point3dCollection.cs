using System;
using Teigha.Runtime;
using System.Collections.Generic;

namespace Teigha.Geometry
{
    #region Point3dCollection

    public class Point3dCollection
    {
        List<Point3d> m_items = new List<Point3d>();
        IntPtr m_array;

        public Point3dCollection()
        {
        }

        /// <summary>
        /// Copies count points of the native list.
        /// </summary>
        internal unsafe Point3dCollection(int count, OdGePoint3d* points)
        {
            for (int i = 0; i < count; i++)
                m_items.Add(new Point3d(points + i));
        }

        /// <summary>
        /// Wraps a native point array: points added here are appended to it as well. The array
        /// belongs to the caller.
        /// </summary>
        internal Point3dCollection(IntPtr unmanagedPointer, bool autoDelete)
        {
            m_array = unmanagedPointer;
        }

        public unsafe void Add(Point3d value)
        {
            m_items.Add(value);
            if (m_array != IntPtr.Zero)
                NativeMethods.AppendPoint3d(m_array.ToPointer(), value.x, value.y, value.z);
        }

        public int Count { get { return m_items.Count; } }

        public Point3d this[int index] { get { return m_items[index]; } }
    }

    #endregion
}
