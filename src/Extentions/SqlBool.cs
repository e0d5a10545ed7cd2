namespace PRIRONOR.PACKAGE.DATA.Extentions
{
    /// <summary>
    /// The values of a MySQL tinyint flag such as is_delete.
    /// </summary>
    public enum SqlBool
    {
        False = 0,
        True = 1
    }
}
