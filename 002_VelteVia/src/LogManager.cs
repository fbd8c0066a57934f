/*
 * Declares an empty internal class with no members or behaviour.
 */
namespace VelteVia
{
    internal class LogManager
    {
    }
}
