using System;

namespace CommonLib.Control
{
    /// <summary>
    /// Base of the Control classes: the object's own UID and the UID of its parent.
    /// </summary>
    [Serializable]
    public class BaseCtrl
    {
        public uint m_nUID;
        public uint m_nParentUID;
    }
}
