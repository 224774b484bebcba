/*
 * Abstract contract for reading and writing a database's binary object data. No member has a body,
 * so every behaviour comes from the concrete filer. Most reads have a write of the same type, and
 * ids come in four kinds, each with its own read and write. Points, scales, vectors and strings
 * can only be written through this contract.
 */
using System;

namespace Teigha.DatabaseServices
{
    #region DwgFiler

    public abstract class DwgFiler
    {
        public abstract Database Database { get; }
        public abstract FullDwgVersion DwgVersion { get; }
        public abstract int FilerStatus { get; }
        public abstract int FilerType { get; }
        /// <summary>
        /// Position here is an unsigned 32-bit value, while DxfFiler.Position is 64-bit, so the two
        /// cannot be compared without a widening conversion.
        /// </summary>
        public abstract uint Position { get; }
        public abstract IntPtr ReadAddress();
        public abstract bool ReadBoolean();
        public abstract byte ReadByte();
        public abstract void ReadBytes(byte[] a0);
        public abstract double ReadDouble();
        public abstract Handle ReadHandle();
        /// <summary>
        /// These four id members cover hard and soft references, each as ownership or pointer, and
        /// each has its own matching Write member below.
        /// </summary>
        public abstract ObjectId ReadHardOwnershipId();
        public abstract ObjectId ReadHardPointerId();
        public abstract short ReadInt16();
        public abstract int ReadInt32();
        public abstract long ReadInt64();
        public abstract ObjectId ReadSoftOwnershipId();
        public abstract ObjectId ReadSoftPointerId();
        public abstract void ResetFilerStatus();
        public abstract void Seek(int a0, int a1);
        public abstract void WriteAddress(IntPtr a0);
        public abstract void WriteBoolean(bool a0);
        public abstract void WriteByte(byte a0);
        public abstract void WriteBytes(byte[] a0);
        public abstract void WriteDouble(double a0);
        public abstract void WriteHandle(Handle a0);
        public abstract void WriteHardOwnershipId(ObjectId a0);
        public abstract void WriteHardPointerId(ObjectId a0);
        public abstract void WriteInt16(short a0);
        public abstract void WriteInt32(int a0);
        public abstract void WriteInt64(long a0);
        /// <summary>
        /// The geometry types and strings have Write members only. This contract offers no way to
        /// read them back.
        /// </summary>
        public abstract void WritePoint2d(Teigha.Geometry.Point2d a0);
        public abstract void WritePoint3d(Teigha.Geometry.Point3d a0);
        public abstract void WriteScale3d(Teigha.Geometry.Scale3d a0);
        public abstract void WriteSoftOwnershipId(ObjectId a0);
        public abstract void WriteSoftPointerId(ObjectId a0);
        public abstract void WriteString(string a0);
        public abstract void WriteVector2d(Teigha.Geometry.Vector2d a0);
        public abstract void WriteVector3d(Teigha.Geometry.Vector3d a0);
    }

    #endregion
}
