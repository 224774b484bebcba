/*
 * Declares the abstract graphics device contract. It covers background color, validity, a list of
 * views managed by add, insert, erase and index lookup, and invalidate and update over the whole
 * device or a rectangle. It also covers resize, display and palette notifications and a user
 * context. No implementation or state is present.
 */
using System;
using Teigha.GraphicsInterface;
using Teigha.DatabaseServices;

namespace Teigha.GraphicsSystem
{
    #region Device

    public abstract class Device
    {
        public abstract System.Drawing.Color BackgroundColor { get; set; }
        public abstract bool IsValid { get; }
        public abstract int NumViews { get; }
        public abstract Context UserGiContext { get; set; }
        public abstract void Add(View a0);
        /// <summary>
        /// A view can be erased either by reference or by its index; both overloads report success
        /// as a bool.
        /// </summary>
        public abstract bool Erase(View a0);
        public abstract bool Erase(int a0);
        public abstract void EraseAll();
        public abstract void InsertView(int a0, View a1);
        public abstract void Invalidate();
        /// <summary>
        /// The rectangle overloads of Invalidate and Update limit the work to one area, while the
        /// parameterless overloads cover the whole device.
        /// </summary>
        public abstract void Invalidate(System.Drawing.Rectangle a0);
        public abstract void OnDisplayChange(int a0, int a1, int a2);
        public abstract void OnRealizeBackgroundPalette();
        public abstract void OnRealizeForegroundPalette();
        /// <summary>
        /// Size can be given either as a pixel rectangle or as 2D extents.
        /// </summary>
        public abstract void OnSize(System.Drawing.Rectangle a0);
        public abstract void OnSize(Extents2d a0);
        public abstract void SetLogicalPalette(System.Drawing.Color[] a0);
        public abstract void Update();
        public abstract void Update(System.Drawing.Rectangle a0);
        public abstract View ViewAt(int a0);
    }

    #endregion
}
