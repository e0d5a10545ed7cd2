/*
 * Holds a test outcome; its members, unlike the other enums, carry no Description labels.
 */
namespace PRIRONOR.PACKAGE.DATA.Entities
{
    public enum TestResultEnum
    {
        Undefined = 0,
        Pass = 1,
        NotPass = 2
    }

}
