using System;

namespace CommonLib.Units
{
    /// <summary>
    /// Base of the units; each derived unit sets m_nType to its own kind.
    /// </summary>
    [Serializable]
    public class Unit
    {
        public UNIT_TYPE m_nType;
    }
}
