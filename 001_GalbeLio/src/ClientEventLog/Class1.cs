/*
 * Declares an empty public class with no members or behavior.
 */
namespace ClientEventLog
{
    public class Class1
    {
    }
}
