/*
 * Abstract contract for an object's data as tagged records. Every write takes a DxfCode group code
 * first, while reads take no code and return only the value. AtEndOfFile, AtEndOfObject,
 * AtExtendedData and AtSubclassData let a reader test where it stands. No member has a body, so
 * all behaviour comes from the concrete filer.
 */
using System;

namespace Teigha.DatabaseServices
{
    #region DxfFiler

    public abstract class DxfFiler
    {
        public abstract bool AtEndOfFile { get; }
        public abstract bool AtEndOfObject { get; }
        public abstract bool AtExtendedData { get; }
        public abstract Database Database { get; }
        public abstract FullDwgVersion DwgVersion { get; }
        public abstract int FilerStatus { get; }
        public abstract int FilerType { get; }
        /// <summary>
        /// Position is 64-bit here, unlike DwgFiler's 32-bit Position.
        /// </summary>
        public abstract ulong Position { get; }
        /// <summary>
        /// Precision is the only property that can be set through this contract.
        /// </summary>
        public abstract int Precision { get; set; }
        public abstract bool AtSubclassData(string a0);
        public abstract void PushBackItem();
        /// <summary>
        /// Reads cover angles, doubles, handles and signed and unsigned integers. Points, vectors,
        /// scales, strings, names and bytes have writes only.
        /// </summary>
        public abstract double ReadAngle();
        public abstract bool ReadBoolean();
        public abstract byte ReadByte();
        public abstract double ReadDouble();
        public abstract Handle ReadHandle();
        public abstract short ReadInt16();
        public abstract int ReadInt32();
        public abstract long ReadInt64();
        public abstract ushort ReadUInt16();
        public abstract uint ReadUInt32();
        public abstract ulong ReadUInt64();
        public abstract void ResetFilerStatus();
        public abstract void Seek(int a0, int a1);
        /// <summary>
        /// WriteAngle, WriteDouble and the geometry writes take a trailing int beside the value.
        /// The other typed writes take only the code and the value.
        /// </summary>
        public abstract void WriteAngle(DxfCode a0, double a1, int a2);
        public abstract void WriteBoolean(DxfCode a0, bool a1);
        public abstract void WriteByte(DxfCode a0, byte a1);
        public abstract void WriteBytes(DxfCode a0, byte[] a1);
        public abstract void WriteDouble(DxfCode a0, double a1, int a2);
        public abstract void WriteHandle(DxfCode a0, Handle a1);
        public abstract void WriteInt16(DxfCode a0, short a1);
        public abstract void WriteInt32(DxfCode a0, int a1);
        public abstract void WriteInt64(DxfCode a0, long a1);
        public abstract void WriteName(DxfCode a0, string a1);
        public abstract void WritePoint2d(DxfCode a0, Teigha.Geometry.Point2d a1, int a2);
        public abstract void WritePoint3d(DxfCode a0, Teigha.Geometry.Point3d a1, int a2);
        /// <summary>
        /// WriteResultBuffer and WriteXDataStart are the only writes that take no group code.
        /// </summary>
        public abstract void WriteResultBuffer(ResultBuffer a0);
        public abstract void WriteScale3d(DxfCode a0, Teigha.Geometry.Scale3d a1, int a2);
        public abstract void WriteString(DxfCode a0, string a1);
        public abstract void WriteUInt16(DxfCode a0, ushort a1);
        public abstract void WriteUInt32(DxfCode a0, uint a1);
        public abstract void WriteUInt64(DxfCode a0, ulong a1);
        public abstract void WriteVector2d(DxfCode a0, Teigha.Geometry.Vector2d a1, int a2);
        public abstract void WriteVector3d(DxfCode a0, Teigha.Geometry.Vector3d a1, int a2);
        public abstract void WriteXDataStart();
    }

    #endregion
}
