using System;

namespace CommonLib
{
    /// <summary>
    /// Base of the serializable data objects such as ESBInfo; they declare their own fields.
    /// </summary>
    [Serializable]
    public class BaseObj
    {
    }
}
