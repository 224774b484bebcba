/*
 * Base for geometry output over a native OdGiGeometry pointer. Subclasses emit primitives:
 * circles, arcs, lines, rays, xlines, polylines, polygons, text, meshes, shells and nested
 * drawables. They also keep stacks of model transforms and clip boundaries, changed only through
 * the Push and Pop members. Mesh and Shell take EdgeData, FaceData and VertexData alongside the
 * points.
 */
using System;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    #region Geometry

    public abstract class Geometry : RXObject
    {
        protected internal Geometry(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Hides the base accessor, reading the wrapped pointer as OdGiGeometry.
        /// </summary>
        internal new unsafe OdGiGeometry* GetImpObj()
        {
            return (OdGiGeometry*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// This overload takes a point, a double and a vector; the next one takes three points
        /// instead.
        /// </summary>
        public abstract void Circle(Teigha.Geometry.Point3d a0, double a1, Teigha.Geometry.Vector3d a2);
        public abstract void Circle(Teigha.Geometry.Point3d a0, Teigha.Geometry.Point3d a1, Teigha.Geometry.Point3d a2);
        /// <summary>
        /// This overload takes a point, a radius-like double, two vectors, another double and an
        /// ArcType; the next one takes three points and an ArcType.
        /// </summary>
        public abstract void CircularArc(Teigha.Geometry.Point3d a0, double a1, Teigha.Geometry.Vector3d a2, Teigha.Geometry.Vector3d a3, double a4, ArcType a5);
        public abstract void CircularArc(Teigha.Geometry.Point3d a0, Teigha.Geometry.Point3d a1, Teigha.Geometry.Point3d a2, ArcType a3);
        public abstract void Draw(Drawable a0);
        /// <summary>
        /// Takes two ints, the points, the three per-element data holders and a bool.
        /// </summary>
        public abstract void Mesh(int a0, int a1, Teigha.Geometry.Point3dCollection a2, EdgeData a3, FaceData a4, VertexData a5, bool a6);
        public abstract void Polygon(Teigha.Geometry.Point3dCollection a0);
        public abstract void Polyline(Teigha.Geometry.Point3dCollection a0, Teigha.Geometry.Vector3d a1, IntPtr a2);
        public abstract void PopClipBoundary();
        public abstract void PopModelTransform();
        public abstract void PushClipBoundary(ClipBoundary a0);
        /// <summary>
        /// Model transforms can be pushed as a full Matrix3d or, in the next overload, as a single
        /// Vector3d.
        /// </summary>
        public abstract void PushModelTransform(Teigha.Geometry.Matrix3d a0);
        public abstract void PushModelTransform(Teigha.Geometry.Vector3d a0);
        public abstract void Ray(Teigha.Geometry.Point3d a0, Teigha.Geometry.Point3d a1);
        /// <summary>
        /// Unlike Mesh, this takes an IntegerCollection after the points instead of two ints.
        /// </summary>
        public abstract void Shell(Teigha.Geometry.Point3dCollection a0, Teigha.Geometry.IntegerCollection a1, EdgeData a2, FaceData a3, VertexData a4, bool a5);
        /// <summary>
        /// This overload takes three doubles and a string; the next one takes the string, a bool
        /// and a TextStyle.
        /// </summary>
        public abstract void Text(Teigha.Geometry.Point3d a0, Teigha.Geometry.Vector3d a1, Teigha.Geometry.Vector3d a2, double a3, double a4, double a5, string a6);
        public abstract void Text(Teigha.Geometry.Point3d a0, Teigha.Geometry.Vector3d a1, Teigha.Geometry.Vector3d a2, string a3, bool a4, TextStyle a5);
        public abstract void WorldLine(Teigha.Geometry.Point3d a0, Teigha.Geometry.Point3d a1);
        public abstract void Xline(Teigha.Geometry.Point3d a0, Teigha.Geometry.Point3d a1);
    }

    #endregion
}
