/*
 * Holds front and back clip distances, each with its own enable flag.
 */
using System;

namespace Teigha.GraphicsInterface
{
    #region FrontAndBackClipping

    public class FrontAndBackClipping
    {
        internal double m_back;
        internal bool m_clipBack;
        internal bool m_clipFront;
        internal double m_front;
    }

    #endregion
}
