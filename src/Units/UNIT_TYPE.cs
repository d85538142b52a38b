namespace CommonLib.Units
{
    /// <summary>
    /// The kind of a Unit.
    /// </summary>
    public enum UNIT_TYPE
    {
        ESB,
    }
}
